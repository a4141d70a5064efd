/*
 * Shows budget figures as a chart in a fixed-size window. The chart is bound to the t_Budget_Chart
 * table of a private dataset, and the constructor copies each row of the caller's table into that
 * table, so later edits to the caller's table do not reach the chart.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Galaxy.Client.Budget.Report
{
    public class frmBudgetChart : Form
    {
        private System.ComponentModel.IContainer components;
        private dsBudget dsChart;
        private Infragistics.Win.UltraWinChart.UltraChart ultChart;
        private dsBudget.t_Budget_ChartDataTable _ChartTable;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement2 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.ShadowEffect shadowEffect1 = new Infragistics.UltraChart.Resources.Appearance.ShadowEffect();
            this.dsChart = new dsBudget();
            this.ultChart = new Infragistics.Win.UltraWinChart.UltraChart();
            ((System.ComponentModel.ISupportInitialize)(this.dsChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultChart)).BeginInit();
            this.SuspendLayout();
            // 
            // dsChart
            // 
            this.dsChart.DataSetName = "dsBudget";
            this.dsChart.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultChart
            // 
            // 
            // ultChart.Axis
            // 
            this.ultChart.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement2.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement2.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.ultChart.Axis.PE = paintElement2;
            this.ultChart.Axis.X.Extent = 44;
            this.ultChart.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultChart.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultChart.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultChart.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultChart.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultChart.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultChart.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultChart.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultChart.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultChart.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultChart.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.X.LineThickness = 1;
            this.ultChart.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultChart.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultChart.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultChart.Axis.X.MajorGridLines.Visible = false;
            this.ultChart.Axis.X.Margin.Far.Value = 4.819277108433735D;
            this.ultChart.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultChart.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultChart.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultChart.Axis.X.MinorGridLines.Visible = false;
            this.ultChart.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultChart.Axis.X.Visible = true;
            this.ultChart.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultChart.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultChart.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultChart.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultChart.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultChart.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultChart.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultChart.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultChart.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultChart.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultChart.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.X2.LineThickness = 1;
            this.ultChart.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultChart.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultChart.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultChart.Axis.X2.MajorGridLines.Visible = true;
            this.ultChart.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultChart.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultChart.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultChart.Axis.X2.MinorGridLines.Visible = false;
            this.ultChart.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultChart.Axis.X2.Visible = false;
            this.ultChart.Axis.Y.Extent = 39;
            this.ultChart.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultChart.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultChart.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultChart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.##>";
            this.ultChart.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultChart.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultChart.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultChart.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultChart.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultChart.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultChart.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.Y.LineThickness = 1;
            this.ultChart.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultChart.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultChart.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultChart.Axis.Y.MajorGridLines.Visible = true;
            this.ultChart.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultChart.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultChart.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultChart.Axis.Y.MinorGridLines.Visible = false;
            this.ultChart.Axis.Y.TickmarkInterval = 10D;
            this.ultChart.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultChart.Axis.Y.Visible = true;
            this.ultChart.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultChart.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultChart.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultChart.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultChart.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultChart.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultChart.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultChart.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultChart.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultChart.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultChart.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.Y2.LineThickness = 1;
            this.ultChart.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultChart.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultChart.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultChart.Axis.Y2.MajorGridLines.Visible = true;
            this.ultChart.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultChart.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultChart.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultChart.Axis.Y2.MinorGridLines.Visible = false;
            this.ultChart.Axis.Y2.TickmarkInterval = 10D;
            this.ultChart.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultChart.Axis.Y2.Visible = false;
            this.ultChart.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultChart.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultChart.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultChart.Axis.Z.Labels.ItemFormatString = "";
            this.ultChart.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultChart.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultChart.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultChart.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultChart.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultChart.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultChart.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.Z.LineThickness = 1;
            this.ultChart.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultChart.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultChart.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultChart.Axis.Z.MajorGridLines.Visible = true;
            this.ultChart.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultChart.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultChart.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultChart.Axis.Z.MinorGridLines.Visible = false;
            this.ultChart.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultChart.Axis.Z.Visible = false;
            this.ultChart.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultChart.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultChart.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultChart.Axis.Z2.Labels.ItemFormatString = "";
            this.ultChart.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultChart.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultChart.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ultChart.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultChart.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultChart.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultChart.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultChart.Axis.Z2.LineThickness = 1;
            this.ultChart.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultChart.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultChart.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultChart.Axis.Z2.MajorGridLines.Visible = true;
            this.ultChart.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultChart.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultChart.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultChart.Axis.Z2.MinorGridLines.Visible = false;
            this.ultChart.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultChart.Axis.Z2.Visible = false;
            this.ultChart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ultChart.ColorModel.AlphaLevel = ((byte)(150));
            this.ultChart.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultChart.Data.DataMember = "t_Budget_Chart";
            this.ultChart.Data.UseRowLabelsColumn = true;
            this.ultChart.DataMember = "t_Budget_Chart";
            this.ultChart.DataSource = this.dsChart;
            this.ultChart.Dock = System.Windows.Forms.DockStyle.Fill;
            shadowEffect1.Angle = 45D;
            this.ultChart.Effects.Effects.Add(gradientEffect1);
            this.ultChart.Effects.Effects.Add(shadowEffect1);
            this.ultChart.Location = new System.Drawing.Point(0, 0);
            this.ultChart.Name = "ultChart";
            this.ultChart.Size = new System.Drawing.Size(794, 568);
            this.ultChart.TabIndex = 0;
            this.ultChart.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.ultChart.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // frmBudgetChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.ultChart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "frmBudgetChart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图表";
            ((System.ComponentModel.ISupportInitialize)(this.dsChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultChart)).EndInit();
            this.ResumeLayout(false);

        }

        public frmBudgetChart(dsBudget.t_Budget_ChartDataTable ChartTable)
        {
            // Must run before FillData, which writes into the dsChart this call creates.
            InitializeComponent();
            _ChartTable = ChartTable;
            FillData();
        }

        private void FillData()
        {
            // Clearing first keeps rows from doubling if FillData is called again.
            dsChart.t_Budget_Chart.Clear();
            foreach(dsBudget.t_Budget_ChartRow Row in _ChartTable.Rows)
            {
                dsChart.t_Budget_Chart.ImportRow(Row);
            }
        }
    }
}
