// Stand-in for NI Measurement Studio's axes, plots and annotations (NationalInstruments.UI; the real library
// is not served by any registry). Each change that shows repaints the graph that holds the element.
using System.Collections.ObjectModel;
using System.Drawing;

namespace NationalInstruments.UI
{
    public abstract class GraphElement
    {
        internal IGraphOwner Owner;

        protected void Changed()
        {
            if (Owner != null) { Owner.Invalidate(); }
        }
    }

    // the graph control seen from its elements
    internal interface IGraphOwner
    {
        void Invalidate();
    }

    public class ElementCollection<T> : Collection<T> where T : GraphElement
    {
        private readonly IGraphOwner owner;

        internal ElementCollection(IGraphOwner owner)
        {
            this.owner = owner;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items) { Add(item); }
        }

        protected override void InsertItem(int index, T item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.Invalidate();
        }
    }

    public class AxisMajorDivisions
    {
        public FormatString LabelFormat { get; set; }
    }

    public abstract class ComplexAxis : GraphElement
    {
        private Range range = new Range(0, 10);
        private AxisMode mode = AxisMode.Fixed;

        protected ComplexAxis()
        {
            MajorDivisions = new AxisMajorDivisions();
        }

        public Range Range { get { return range; } set { range = value; Changed(); } }
        public AxisMode Mode { get { return mode; } set { mode = value; Changed(); } }
        public AxisMajorDivisions MajorDivisions { get; private set; }
        public ScaleInteractionMode InteractionMode { get; set; }
        public NumericFormatMode EditRangeNumericFormatMode { get; set; }
        public bool OriginLineVisible { get; set; }
    }

    public class ComplexXAxis : ComplexAxis { }

    public class ComplexYAxis : ComplexAxis { }

    public class ComplexPlot : GraphElement
    {
        private ComplexDouble[] data = new ComplexDouble[0];
        private Color lineColor = Color.Black;
        private float lineWidth = 1;
        private bool visible = true;

        public ComplexDouble[] GetComplexData() { return data; }
        public void PlotComplex(ComplexDouble[] data) { this.data = (ComplexDouble[])data.Clone(); Changed(); }
        public void ClearData() { data = new ComplexDouble[0]; Changed(); }

        public Color LineColor { get { return lineColor; } set { lineColor = value; Changed(); } }
        public float LineWidth { get { return lineWidth; } set { lineWidth = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public ComplexXAxis XAxis { get; set; }
        public ComplexYAxis YAxis { get; set; }
        public Color ArrowColor { get; set; }
        public PlotArrowDisplayMode ArrowDisplayMode { get; set; }
        public ArrowStyle ArrowStyle { get; set; }
        public int HistoryCapacity { get; set; }
        public ColorPrecedence LineColorPrecedence { get; set; }
        public Color PointColor { get; set; }
    }

    public abstract class ComplexAnnotation : GraphElement
    {
        public ComplexXAxis XAxis { get; set; }
        public ComplexYAxis YAxis { get; set; }
    }

    public class ComplexPointAnnotation : ComplexAnnotation
    {
        private ShapeStyle shapeStyle = ShapeStyle.None;
        private ComplexDouble position;

        public void SetPosition(ComplexDouble position) { this.position = position; Changed(); }
        public ComplexDouble Position { get { return position; } }

        public ShapeStyle ShapeStyle { get { return shapeStyle; } set { shapeStyle = value; Changed(); } }
        public Color ShapeFillColor { get; set; }
        public Size ShapeSize { get; set; }
        /// <summary>
        /// The arrow, caption and tooltip settings are only stored here and never drawn, whereas
        /// Measurement Studio draws an annotation's caption and its arrow to the point.
        /// </summary>
        public ArrowStyle ArrowHeadStyle { get; set; }
        public LineStyle ArrowLineStyle { get; set; }
        public AnnotationCaptionAlignment CaptionAlignment { get; set; }
        public string ToolTipFormatString { get; set; }
        public AnnotationToolTipMode ToolTipMode { get; set; }
    }
}
