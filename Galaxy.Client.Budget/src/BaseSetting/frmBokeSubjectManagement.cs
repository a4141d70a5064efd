/*
 * Shows subject records in a grid bound to the v_Subject_List table of a typed dataset, filled
 * from a server request. The constructor hooks the shared FormFX menu and context menu up to the
 * query, new and refresh handlers and hides edit and delete. A query opens a condition form, and
 * its callback stores the condition XML and calls QueryData. QueryData sends the dataset schema
 * and the condition to the server and reads the reply back into the dataset. Grid column styles
 * are loaded under a fixed key at startup and saved under the same key on close.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ConditionHelper;
using Galaxy.Base.Common;

namespace Galaxy.Client.Budget.BaseSetting
{
    public partial class frmBokeSubjectManagement : Form
    {
        public frmBokeSubjectManagement()
        {
            this.InitializeComponent();
            // FormFX needs ultGrid, which exists only after InitializeComponent has run.
            this._formFX = new FormFX(this.ultGrid, true, true);

            this._formFX.MenuQueryButton.Click += new EventHandler(this.QueryButton_Click);
            this._formFX.MenuNewButton.Click += new EventHandler(this.NewButton_Click);
            this._formFX.MenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            this._formFX.ContextMenuRefreshButton.Click += new EventHandler(this.RefreshButton_Click);

            this._formFX.MenuEditButton.Visible = false;
            this._formFX.ContextMenuEditButton.Visible = false;
            this._formFX.MenuDeleteButton.Visible = false;
            this._formFX.ContextMenuDeleteButton.Visible = false;

            GridFX.LoadGridColumnStyle(_strGridStyleName, this.ultGrid);
        } 

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Refresh does nothing until a query has run, because the stored condition stays empty
            // until then.
            if (this._strQueryCondition != string.Empty)
            {
                this.QueryData(this._strQueryCondition);
            }
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            // The grid is not reloaded after the dialog closes; Refresh re-runs the last stored
            // condition.
            using (frmAddBokeSubject f = new frmAddBokeSubject())
            {
                f.ShowDialog();
            }
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            // Each click creates a new condition form, and the field keeps the latest one so the
            // callback can close it.
            this._frmQueryCondition = new ConditionForm("Galaxy.Client.Budget.BaseSetting.frmBokeSubjectManagement", new ConditionEventHandler(this.ConditionQueryButton_Click));

            this._frmQueryCondition.CreateControls();
            this._frmQueryCondition.ShowForm();
        }

        private void ConditionQueryButton_Click(ConditionCreator c)
        {
            if (this._frmQueryCondition != null)
            {
                this._frmQueryCondition.Close();
            }

            this._strQueryCondition = c.GetXml();

            this.QueryData(this._strQueryCondition);
        }
   
        private void QueryData(string strConditionXML)
        {
            string strResult = null;
            string strMethodName = "Galaxy.Server.Budget.BaseSetting.QueryBokeSubjects";

            #region 调用后台
            // Clearing first keeps old rows from mixing with new ones, and leaves the grid empty
            // if the request fails.
            this.dsBoke.v_Subject_List.Clear();
            ValueHelper mAdmin = new ValueHelper();

            mAdmin.SetValue("dsXML", this.dsBoke.GetXmlSchema());
            mAdmin.SetValue("ConditionXML", strConditionXML);

            // If the request fails, the method returns before ReadXml and the status-bar update.
            if (!RequestManagement.SendRequest(ref strResult, "查询博科科目信息", strMethodName, mAdmin.GetXml(), true))
            {
                return;
            }

            this.dsBoke.ReadXml(new System.IO.StringReader(strResult));
            #endregion

            FormManagement.SetMainFormStatusText(string.Format("已查询到 {0} 条符合条件的记录", this.ultGrid.Rows.VisibleRowCount.ToString()));
        }

        private void ultGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                // The context menu appears only for an active row in the top band (index 0).
                if (this.ultGrid.ActiveRow == null || this.ultGrid.ActiveRow.Band.Index != 0)
                {
                    this._formFX.ContextMenu.Hide();
                    return;
                }

                if (this.ultGrid.Rows.VisibleRowCount > 0 && this.ultGrid.ActiveRow != null)
                {
                    this._formFX.ContextMenu.Show(this.ultGrid, e.X, e.Y);
                }
                else
                {
                    this._formFX.ContextMenu.Hide();
                }
            }
        }

        private void frmBokeSubjectManagement_FormClosed(object sender, FormClosedEventArgs e)
        {
            GridFX.SaveGridColumnStyle(_strGridStyleName, this.ultGrid);
        }
    }
}
