// Stand-in for NI Measurement Studio's NationalInstruments.UI.WindowsForms.ComplexGraph (the real library is not
// served by any registry). It draws the plot area, the axes with their ranges, each visible plot's line and the
// point annotations whose shape is not None. Axis mode Fixed shows the axis Range; the other modes widen it to the data.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    public class ComplexGraph : Control, ISupportInitialize, IGraphOwner
    {
        private Color plotAreaColor = Color.White;

        public ComplexGraph()
        {
            Plots = new ElementCollection<ComplexPlot>(this);
            XAxes = new ElementCollection<ComplexXAxis>(this);
            YAxes = new ElementCollection<ComplexYAxis>(this);
            Annotations = new ElementCollection<ComplexAnnotation>(this);
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public ElementCollection<ComplexPlot> Plots { get; private set; }
        public ElementCollection<ComplexXAxis> XAxes { get; private set; }
        public ElementCollection<ComplexYAxis> YAxes { get; private set; }
        public ElementCollection<ComplexAnnotation> Annotations { get; private set; }
        public Color PlotAreaColor { get { return plotAreaColor; } set { plotAreaColor = value; Invalidate(); } }
        public Color CaptionBackColor { get; set; }
        /// <summary>
        /// This value is only stored: the stub takes no mouse input, whereas Measurement Studio's
        /// graph zooms and pans according to these modes.
        /// </summary>
        public ComplexGraphInteractionModes InteractionMode { get; set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        public void ClearData()
        {
            foreach (ComplexPlot plot in Plots) { plot.ClearData(); }
        }

        // the range the axis shows: its Range, widened to the visible plots' data unless the mode is Fixed
        private Range ShownRange(ComplexAxis axis)
        {
            double min = axis.Range.Minimum, max = axis.Range.Maximum;
            // For AutoScaleLoose, Measurement Studio fits the axis to the data and rounds it
            // outward. This stub instead keeps the set Range and only widens it to take in the
            // data.
            if (axis.Mode != AxisMode.Fixed)
            {
                foreach (ComplexPlot plot in Plots)
                {
                    if (!plot.Visible || (plot.XAxis != axis && plot.YAxis != axis)) { continue; }
                    foreach (ComplexDouble point in plot.GetComplexData())
                    {
                        double v = axis is ComplexXAxis ? point.Real : point.Imaginary;
                        min = Math.Min(min, v);
                        max = Math.Max(max, v);
                    }
                }
            }
            return new Range(min, max > min ? max : min + 1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = new Rectangle(50, 10, Math.Max(1, Width - 60), Math.Max(1, Height - 40));
            using (Brush brush = new SolidBrush(plotAreaColor)) { g.FillRectangle(brush, area); }
            g.DrawRectangle(Pens.Black, area);
            if (XAxes.Count == 0 || YAxes.Count == 0) { return; }

            Range x = ShownRange(XAxes[0]), y = ShownRange(YAxes[0]);
            for (int i = 0; i <= 5; i++)
            {
                float px = area.Left + area.Width * i / 5f, py = area.Bottom - area.Height * i / 5f;
                g.DrawLine(Pens.Black, px, area.Bottom, px, area.Bottom + 4);
                g.DrawString(Label(XAxes[0], x.Minimum + (x.Maximum - x.Minimum) * i / 5), Font, Brushes.Black, px - 15, area.Bottom + 6);
                g.DrawLine(Pens.Black, area.Left - 4, py, area.Left, py);
                g.DrawString(Label(YAxes[0], y.Minimum + (y.Maximum - y.Minimum) * i / 5), Font, Brushes.Black, 0, py - 6);
            }

            g.SetClip(area);
            Func<ComplexDouble, PointF> map = p => new PointF(
                (float)Math.Max(-1e6, Math.Min(1e6, area.Left + (p.Real - x.Minimum) / (x.Maximum - x.Minimum) * area.Width)),
                (float)Math.Max(-1e6, Math.Min(1e6, area.Bottom - (p.Imaginary - y.Minimum) / (y.Maximum - y.Minimum) * area.Height)));
            foreach (ComplexPlot plot in Plots)
            {
                ComplexDouble[] data = plot.GetComplexData();
                if (!plot.Visible || data.Length < 2) { continue; }
                using (Pen pen = new Pen(plot.LineColor, plot.LineWidth)) { g.DrawLines(pen, Array.ConvertAll(data, p => map(p))); }
            }
            foreach (ComplexAnnotation annotation in Annotations)
            {
                ComplexPointAnnotation point = annotation as ComplexPointAnnotation;
                if (point == null || point.ShapeStyle == ShapeStyle.None) { continue; }
                PointF c = map(point.Position);
                float w = point.ShapeSize.Width / 2f, h = point.ShapeSize.Height / 2f;
                using (Brush brush = new SolidBrush(point.ShapeFillColor))
                {
                    g.FillPolygon(brush, new[] { new PointF(c.X, c.Y - h), new PointF(c.X + w, c.Y), new PointF(c.X, c.Y + h), new PointF(c.X - w, c.Y) });
                }
            }
        }

        private static string Label(ComplexAxis axis, double value)
        {
            FormatString format = axis.MajorDivisions.LabelFormat;
            return value.ToString(format == null ? "G4" : format.Format);
        }
    }
}
