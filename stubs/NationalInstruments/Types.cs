// Stand-in for the small types of NI Measurement Studio's NationalInstruments.UI that the designer sets
// (the real library is not served by any registry). They are kept; only Range, AxisMode and ShapeStyle act.
namespace NationalInstruments.UI
{
    public enum AxisMode { Fixed, AutoScaleLoose, FixedLooseScale }
    public enum ShapeStyle { None, Diamond }
    public enum ArrowStyle { None }
    public enum LineStyle { None }
    public enum AnnotationToolTipMode { AllAttributes }
    public enum BoundsAlignment { MiddleCenter }
    public enum ColorPrecedence { UserDefinedColor }
    public enum ScaleInteractionMode { ZoomAroundMouse }
    public enum FormatStringMode { Numeric }

    [System.Flags]
    public enum ComplexGraphInteractionModes
    {
        ZoomX = 1, ZoomY = 2, ZoomAroundPoint = 4, PanX = 8, PanY = 16, DragCursor = 32, DragAnnotationCaption = 64, EditRange = 128
    }

    public class Range
    {
        public Range(double minimum, double maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public double Minimum { get; private set; }
        public double Maximum { get; private set; }
    }

    public class FormatString
    {
        public FormatString(FormatStringMode mode, string format)
        {
            Format = format;
        }

        public string Format { get; private set; }
    }

    public class AnnotationCaptionAlignment
    {
        /// <summary>
        /// The alignment and offsets are discarded, whereas Measurement Studio places the
        /// annotation caption by them.
        /// </summary>
        public AnnotationCaptionAlignment(BoundsAlignment alignment, float xOffset, float yOffset)
        {
        }
    }

    public class NumericFormatMode
    {
        public static NumericFormatMode CreateSimpleDoubleMode(int digits)
        {
            return new NumericFormatMode();
        }
    }

    public class PlotArrowDisplayMode
    {
        public static PlotArrowDisplayMode CreateAutomaticMode()
        {
            return new PlotArrowDisplayMode();
        }
    }
}
