/*
 * Shows a topmost grid of rows, loaded either from a SQL query through DB.SqlForDataTable or from
 * a string array as one column, in which one column carries a button. Clicking a button copies
 * each cell of that row into OutValue, keyed by column name, and ends the dialog with OK. The
 * string-array constructor shows itself modally, while the SQL constructor leaves showing to the
 * caller.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using static Galaxy.Client.Smart.DBPisces;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;


namespace Galaxy.Client.ObvoDex.FENDAZO
{
    public partial class Form_Select : Form
    {
        /// <summary>
        /// Maps column key to cell text for the clicked row; it stays empty if the dialog closes
        /// without a click.
        /// </summary>
        Dictionary<string, string> _OutValue = new Dictionary<string, string>();

        public Dictionary<string, string> OutValue
        {
            get { return _OutValue; }
        }


        /// <param name="Sql">需要查询SQL</param>
        /// <param name="ReturnFieldName">点击的返回字段名</param>
        /// <param name="FieldLength">每个字段的长度各个--总和不能大于窗体长度</param>
        public Form_Select(string Sql, string ReturnFieldName, int[] FieldLength,string FormTxt)
        {
            InitializeComponent();
            this.Text = FormTxt;
            DataTable dt = DB.SqlForDataTable(Sql, true);
            Grid.DataSource = dt;
            // ReturnFieldName must name a column of the query result for this lookup to succeed.
            Grid.DisplayLayout.Bands[0].Columns[ReturnFieldName].Style = ColumnStyle.EditButton;
            Grid.DisplayLayout.Bands[0].Columns[ReturnFieldName].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            int width=0;
            // Widths apply by column position, so FieldLength[0] sizes the first result column;
            // for example, {100,200,300} sums to 600, below the designer width of 792, so the form
            // keeps its size.
            for (int i = 0; i < FieldLength.Length; i++)
            {
                Grid.DisplayLayout.Bands[0].Columns[i].Width = FieldLength[i];
                width += FieldLength[i];
            }
            if (width > this.Width)
                this.Width = width;
               

        }


        public Form_Select(string[] Sql,string FormTxt)
        {
            InitializeComponent();
            this.Text = FormTxt;
            DataTable dt = new DataTable();
            dt.Columns.Add("列表");
            foreach (string d in Sql)
            {
                dt.Rows.Add(d);
            }

            Grid.DataSource = dt;
            Grid.DisplayLayout.Bands[0].Columns[0].Style = ColumnStyle.EditButton;
            Grid.DisplayLayout.Bands[0].Columns[0].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            Grid.DisplayLayout.Bands[0].Columns[0].Width = 200;
            // Blocks until the dialog closes, so OutValue is already filled when the constructor
            // returns.
            this.ShowDialog();

        }






        void Grid_ClickCellButton(object sender, CellEventArgs e)
        {

            foreach (Infragistics.Win.UltraWinGrid.UltraGridCell cell in e.Cell.Row.Cells)
            {
                _OutValue.Add(cell.Column.Key, cell.Value.ToString());
            }

            // On a modal form this closes it and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
