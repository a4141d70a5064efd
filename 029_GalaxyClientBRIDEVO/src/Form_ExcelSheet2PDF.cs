using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The Excel-sheet-to-PDF dialog opened from DISCUS&发票.
    /// </summary>
    public class Form_ExcelSheet2PDF : Form
    {
        public Form_ExcelSheet2PDF()
        {
            this.Text = "Excel转PDF";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
