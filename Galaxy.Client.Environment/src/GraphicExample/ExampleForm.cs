/*
 * Shows a legend window in which each AddExample call adds a coloured label. When the form is
 * built with an UltraGrid, clicking a label shows only the grid's data rows painted in that
 * label's back colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client;

namespace Galaxy.Client.Environment.GraphicExample
{
    public partial class ExampleForm : Form
    {
        /// <summary>
        /// Stays null with the parameterless constructor, and then labels get no click handler.
        /// </summary>
        private UltraGrid _ultGrid = null;
        public ExampleForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent runs before the grid is
        /// stored.
        /// </summary>
        public ExampleForm(UltraGrid ultGrid)
            : this()
        {
            this._ultGrid = ultGrid;
        }

        public void AddExample(Color Backcolor, String Text)
        {
            AddExample(Backcolor, SystemColors.ControlText, Text);
        }
        public void AddExample(Color Backcolor, Color Forecolor, String Text)
        {
            Label lb = new Label();
            // Name comes from the colour, so two labels with the same back colour share a Name.
            lb.Name = Backcolor.ToString();
            lb.BackColor = Backcolor;
            lb.ForeColor = Forecolor;

            lb.Text = Text;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.Width = 130;
            lb.Height = 20;
            lb.Margin = new Padding(8, 4, 8, 4);

            flpExample.Controls.Add(lb);
            // After the flow panel places the label, the form height becomes its bottom edge plus
            // 30 pixels, so the form grows as labels are added.
            this.Height = 30 + lb.Top+ lb.Height;
            if (_ultGrid != null)
            {
                lb.Cursor = Cursors.Hand;
                lb.Click += new EventHandler(Lable_Click);
            }
        }

        private void Lable_Click(Object sender, EventArgs e)
        {
            // Non-data rows are skipped. A data row stays visible when its back colour matches the
            // label's, and a row with no colour set also matches a white label. Each click
            // re-filters every data row, so rows hidden earlier come back.
            foreach (UltraGridRow gRow in _ultGrid.Rows)
            {
                if (gRow.IsDataRow == false)
                    continue;

                //如果单元行的背景色跟点击的背景色一致，则显示，否则隐藏
                if (gRow.Appearance.BackColor == ((Label)sender).BackColor
                    || (gRow.Appearance.BackColor.IsEmpty && ((Label)sender).BackColor == Color.White) )
                    gRow.Hidden = false;
                else gRow.Hidden = true;
            }
            
        }

    }
}
