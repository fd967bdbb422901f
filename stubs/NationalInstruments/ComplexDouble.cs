// Stand-in for NI Measurement Studio's NationalInstruments.ComplexDouble (the real library is not served by any registry).
namespace NationalInstruments
{
    public struct ComplexDouble
    {
        public ComplexDouble(double real, double imaginary)
        {
            Real = real;
            Imaginary = imaginary;
        }

        public double Real { get; set; }
        public double Imaginary { get; set; }
    }
}
