// Stand-in for the Infragistics WinForms controls: the chart (Infragistics.Win.UltraWinChart and Infragistics.UltraChart.*).
// UltraChart is a plain control that keeps its data and settings; Image is a picture of the control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum ChartType { ColumnChart, BarChart, AreaChart, LineChart, PieChart, BubbleChart, ScatterChart, HeatMapChart, DoughnutChart, StackColumnChart, StackBarChart, StackAreaChart, StackLineChart, ColumnChart3D, BarChart3D, AreaChart3D, LineChart3D, PieChart3D, DoughnutChart3D, GanttChart, ParetoChart, PolarChart, RadarChart, SplineChart, SplineAreaChart, StepLineChart, StepAreaChart, TimeSeriesChart, Composite }
    public enum PaintElementType { None }
    public enum LineDrawStyle { Solid, Dash, Dot }
    public enum TextOrientation { Horizontal, VerticalLeftFacing }
    public enum AxisLabelLayoutBehaviors { None, Auto }
    public enum AxisTickStyle { Percentage, Smart }
    public enum ColorModels { LinearRange, CustomLinear }
    public enum LegendLocation { Left, Top }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class PaintElement
    {
        public PaintElementType ElementType { get; set; }
        public Color Fill { get; set; }
    }

    public abstract class Effect { }
    public class GradientEffect : Effect { }
    public class ShadowEffect : Effect { public double Angle { get; set; } }

    public class EffectsCollection : List<Effect> { }
    public class EffectsAppearance { public EffectsCollection Effects { get; } = new EffectsCollection(); }

    public class LabelLayoutAppearance { public AxisLabelLayoutBehaviors Behavior { get; set; } }

    public class LabelStyleBase
    {
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public TextOrientation Orientation { get; set; }
        public LabelLayoutAppearance Layout { get; } = new LabelLayoutAppearance();
        public bool Visible { get; set; } = true;
        public string FormatString { get; set; }
    }
    public class AxisSeriesLabelAppearance : LabelStyleBase { }
    public class AxisLabelAppearance : LabelStyleBase
    {
        public string ItemFormatString { get; set; }
        public AxisSeriesLabelAppearance SeriesLabels { get; } = new AxisSeriesLabelAppearance();
    }

    public class GridlinesAppearance
    {
        public byte AlphaLevel { get; set; }
        public Color Color { get; set; }
        public LineDrawStyle DrawStyle { get; set; }
        public bool Visible { get; set; }
    }

    public class AxisMargin { public double Value { get; set; } }
    public class AxisMargins { public AxisMargin Far { get; } = new AxisMargin(); }
    public class ScrollScaleAppearance { public bool Visible { get; set; } }

    public class AxisItem
    {
        public int Extent { get; set; }
        public AxisLabelAppearance Labels { get; } = new AxisLabelAppearance();
        public int LineThickness { get; set; } = 1;
        public GridlinesAppearance MajorGridLines { get; } = new GridlinesAppearance();
        public GridlinesAppearance MinorGridLines { get; } = new GridlinesAppearance();
        public AxisMargins Margin { get; } = new AxisMargins();
        public ScrollScaleAppearance ScrollScale { get; } = new ScrollScaleAppearance();
        public AxisTickStyle TickmarkStyle { get; set; }
        public double TickmarkInterval { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class AxisAppearance
    {
        public Color BackColor { get; set; }
        public PaintElement PE { get; set; } = new PaintElement();
        public AxisItem X { get; } = new AxisItem();
        public AxisItem X2 { get; } = new AxisItem();
        public AxisItem Y { get; } = new AxisItem();
        public AxisItem Y2 { get; } = new AxisItem();
        public AxisItem Z { get; } = new AxisItem();
        public AxisItem Z2 { get; } = new AxisItem();
    }

    public class ColorAppearance { public byte AlphaLevel { get; set; } public ColorModels ModelStyle { get; set; } }

    public class LineStyle { public LineDrawStyle DrawStyle { get; set; } }
    public class EmptyAppearance { public LineStyle LineStyle { get; } = new LineStyle(); }

    /// <summary>The chart's data: the source it keeps and binds.</summary>
    public class DataAppearance
    {
        internal Action Bound;
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public bool UseRowLabelsColumn { get; set; }
        public EmptyAppearance EmptyStyle { get; } = new EmptyAppearance();
        /// <summary>
        /// DataBind here only repaints the control, which draws nothing from DataSource, unlike the
        /// Infragistics chart, which builds and renders its series from the bound data.
        /// </summary>
        public void DataBind() => Bound?.Invoke();
    }

    public class LegendAppearance { public bool Visible { get; set; } public LegendLocation Location { get; set; } public int SpanPercentage { get; set; } }
    public class TitleAppearance { public string Text { get; set; } public bool Visible { get; set; } = true; }
    public class TooltipsAppearance { public Font Font { get; set; } public Color HighlightFillColor { get; set; } public Color HighlightOutlineColor { get; set; } }
    public class BorderAppearance { public int CornerRadius { get; set; } }
}

namespace Infragistics.UltraChart.Resources
{
    public interface IChartComponent { }
}

namespace Infragistics.UltraChart.Shared.Events
{
    public class ChartDataEventArgs : EventArgs { }
}

namespace Infragistics.Win.UltraWinChart
{
    /// <summary>The chart: a plain control keeping its data source, chart type and settings.</summary>
    public class UltraChart : Control, ISupportInitialize
    {
        public UltraChart() { Data.Bound = Invalidate; }
        /// <summary>
        /// ChartType is only stored in this stub and nothing is drawn in that type, unlike the
        /// Infragistics chart, where it chooses how the data is rendered.
        /// </summary>
        public ChartType ChartType { get; set; }
        public AxisAppearance Axis { get; } = new AxisAppearance();
        public ColorAppearance ColorModel { get; } = new ColorAppearance();
        public DataAppearance Data { get; } = new DataAppearance();
        public EffectsAppearance Effects { get; } = new EffectsAppearance();
        public LegendAppearance Legend { get; } = new LegendAppearance();
        public TitleAppearance TitleTop { get; } = new TitleAppearance();
        public TitleAppearance TitleBottom { get; } = new TitleAppearance();
        public TooltipsAppearance Tooltips { get; } = new TooltipsAppearance();
        public BorderAppearance Border { get; } = new BorderAppearance();
        public object DataSource { get => Data.DataSource; set => Data.DataSource = value; }
        public string DataMember { get => Data.DataMember; set => Data.DataMember = value; }

        /// <summary>A picture of the chart as shown.</summary>
        public Image Image
        {
            get
            {
                var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
                DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                return bmp;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
