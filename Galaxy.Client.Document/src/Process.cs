/*
 * Shows a grid of process settings for the current user's company, with new, query, edit and
 * delete wired to menu buttons supplied by FormFX. Query sends a SELECT to the server and binds
 * the returned XML DataSet to the grid. Edit and delete act on the active row's hidden ProcessID
 * cell, so the grid needs rows from a query first. Delete calls a stored procedure with XML
 * parameters, and new and edit hand the ID to ProcessEdit.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Galaxy.Client.Document
{
	public class Process : Form
	{
        private UltraGrid Grid;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            UltraGridBand ultraGridBand1 = new UltraGridBand( "Band 0", -1 );
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn( "ProcessID" );
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn( "Abstract" );
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn( "Addtime" );
            this.Grid = new UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            ultraGridColumn1.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.AllowRowSummaries = AllowRowSummaries.False;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.CellActivation = Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "流水号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 167;
            ultraGridColumn2.CellActivation = Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "流程描述";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 539;
            ultraGridColumn3.CellActivation = Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "设定日期";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Style = ColumnStyle.DateTime;
            ultraGridColumn3.Width = 107;
            ultraGridBand1.Columns.AddRange( new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3} );
            this.Grid.DisplayLayout.BandsSerializer.Add( ultraGridBand1 );
            this.Grid.Dock = DockStyle.Fill;
            this.Grid.Location = new System.Drawing.Point( 0, 0 );
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size( 714, 405 );
            this.Grid.TabIndex = 0;
            this.Grid.Text = "流程设置";
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 714, 405 );
            this.Controls.Add( this.Grid );
            this.Name = "Process";
            this.Text = "流程设置";
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout( false );
        }

		public Process()
		{
            this.InitializeComponent();

            // Handlers are attached here, after InitializeComponent, because Grid must exist
            // before FormFX is built around it.
            Galaxy.Client.Environment.Common.FormFX FX = new Galaxy.Client.Environment.Common.FormFX( Grid, true, true );
            FX.MenuNewButton.Click += new System.EventHandler( this.NewProcess );
            FX.MenuQueryButton.Click += new System.EventHandler( this.Query );
            FX.MenuEditButton.Click += new System.EventHandler( this.EditProcess );
            FX.MenuDeleteButton.Click += new System.EventHandler( DelProcess );
		}

        private void DelProcess(object sender, EventArgs e)
        {
            if (Grid.ActiveRow == null)
                return;

            // Cells[0] is the ProcessID column, hidden in the layout but still carrying the key.
            string[,] saParam = new string[3,2] { { "ProcessID" , Grid.ActiveRow.Cells[0].Value.ToString()},
                                                    { "CompanyID" , "00000000-0000-0000-0000-000000000000"},
                                                    { "Del" , "1"}
                                                };

            string strXmL = Cls.CreateXMlBYArray(saParam);

            ValueHelper VH = new ValueHelper();
            VH.SetValue("XML", strXmL);
            VH.SetValue("SPName", "Z_Process_Setting_Edit");

            string result = null;

            bool bResult = RequestManagement.SendRequest(ref result, "chaxun", "Galaxy.Server.Document.Class1.ExecuteSP", VH.GetXml(), true);

            if (!bResult)
            {
                MessageBox.Show("删除失败");
            }
            else
            {
                // The row is removed locally only when the reply equals the same fixed GUID
                // string. Any other reply, or a failed request, shows the same failure message and
                // keeps the row.
                bResult = result != "00000000-0000-0000-0000-000000000000";
                if (!bResult)
                {
                    Grid.ActiveRow.Delete(false);
                }
                else
                {
                    MessageBox.Show("删除失败");
                }
            }
        }

        private void NewProcess( object sender, System.EventArgs e )
        {
            ProcessEdit processEdit = new ProcessEdit();
            processEdit.ShowProcessEdit( Cls.MyGuid0 );
            processEdit.Dispose();
        }

        private void EditProcess( object sender, System.EventArgs e )
        {
            if( Grid.ActiveRow == null )
                return;

            ProcessEdit processEdit = new ProcessEdit();
            // Text is trimmed here while delete uses Value, so both read the same key cell in
            // different forms.
            processEdit.ShowProcessEdit( Grid.ActiveRow.Cells[0].Text.Trim() );
            processEdit.Dispose();
        }

		private void Query( object sender, System.EventArgs e )
		{
            string result = null;
            // Concatenating with an empty string turns a null company ID into an empty string.
            // Doubling single quotes keeps the value inside the SQL string literal.
            string companyID = ( "" + UserManagement.CurrentUser.UserCompanyID ).Replace( "'", "''" );
            string saSQL = "SELECT ProcessID, Abstract, Addtime FROM t_Process_Setting WHERE (isDelete=0) and (CompanyID='" + companyID + "')";

            bool bResult = RequestManagement.SendRequest( ref result, "chaxun", "Galaxy.Server.Document.Class1.ExecuteSql", saSQL, true );
            if( !bResult )
                return;

            DataSet ds = new DataSet();
            ds.ReadXml( new StringReader( result ) );
            // The grid is bound only when the XML yields exactly one table. DataMember expects
            // that table to be named Rst.
            bResult = ds.Tables.Count == 1;
            if( bResult ) {
                Grid.DataSource = ds;
                Grid.DataMember = "Rst";
            }
        }
	}
}
