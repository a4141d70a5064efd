using System.Windows.Forms;

namespace Galaxy.Client.Aries.Analysis
{
    /// <summary>
    /// Edits the look of a chart (its properties) in a property grid; changes apply to the chart at once.
    /// </summary>
    public class frmAppearancePicker : Form
    {
        private readonly PropertyGrid propertyGrid = new PropertyGrid();

        public frmAppearancePicker()
        {
            propertyGrid.Dock = DockStyle.Fill;
            this.Controls.Add(propertyGrid);
            this.Size = new System.Drawing.Size(400, 560);
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public void ShowMe(Control chart, string strTitle)
        {
            this.Text = strTitle;
            propertyGrid.SelectedObject = chart;
            propertyGrid.PropertyValueChanged += (s, e) => chart.Invalidate();
            this.Show();
        }
    }
}
