/*
 * Displays a tax calculation: OpenForm opens this form as an MDI child of the active main form and
 * passes the TaxCalculation to CalculateValue. CalculateValue fills t_Result with one row per Tax
 * and writes the formulas and results into the read-only text box. Both are cleared first, so a
 * second call replaces the content instead of adding to it.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.CommonForm;
using System.Collections.Specialized;
using Galaxy.Client.Environment.ControlExtend;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.TaxService
{
    public partial class frmResult : frmQuery
    {
        public frmResult()
        {
            InitializeComponent();
            ultGridHelper.EXSetGridNormalStyle(this.ultGrid, false,false);
        }

        public void CalculateValue(TaxCalculation taxCalc)
        {
            // Index 0 is t_Result, the only table the designer adds to ds.
            DataTable dt = ds.Tables[0];
            dt.Clear();
            rt_Description.Clear();
            DataRow row;
            foreach (Tax t in taxCalc.Taxs)
            {
                row = dt.NewRow();
                // Positions follow the designer's column order, and columns 1 and 3 are typed
                // decimal to match the Tax properties.
                row[0] = t.TaxCategory;
                row[1] = t.TaxRate;
                row[2] = t.ChengDan;
                row[3] = t.TaxAmount;
                dt.Rows.Add(row);
            }
            RichTextBoxHelper.EXAddText(rt_Description, "计算公式：", Color.Blue, 14, FontStyle.Bold);
            foreach (string s in taxCalc.Formulas)
            {
                // Each break comes before its line, so no break trails the list, and the two
                // breaks below leave one blank line.
                RichTextBoxHelper.EXAddReturn(rt_Description);
                RichTextBoxHelper.EXAddText(rt_Description, s, Color.Black, 12);
            }
            RichTextBoxHelper.EXAddReturn(rt_Description);
            RichTextBoxHelper.EXAddReturn(rt_Description);
            RichTextBoxHelper.EXAddText(rt_Description, "计算结果：", Color.Blue, 14, FontStyle.Bold);
            foreach (string s in taxCalc.Results)
            {
                RichTextBoxHelper.EXAddReturn(rt_Description);
                RichTextBoxHelper.EXAddText(rt_Description, s, Color.Black, 12);
            }
        }
        
        internal static void OpenForm(TaxCalculation taxCalc)
        {
            string formName = typeof(frmResult).FullName;
            frmResult form = (frmResult)FormManagement.OpenMDIChildForm(FormManagement.ActiveMainForm, formName, true, new NameValueCollection());
            form.CalculateValue(taxCalc);
        }

    }
}
