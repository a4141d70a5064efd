/*
 * Lists the remarks stored for one category and key value, and lets the user add a remark with an
 * optional attachment or delete one. The constructor fills the read-only category and key boxes,
 * then LoadData queries v_Remark into the "Remark" table of ds, which the grid is bound to. Adding
 * a remark uploads the chosen file first to get its file code, inserts the remark through
 * p_Remark_Insert, clears the inputs and reloads. Deleting a remark removes the database row
 * first, then any stored attachment, then reloads. The _dbType field selects the file storage used
 * for every upload, delete and open.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;

namespace Galaxy.Client.Smart.Remark
{
    public partial class frmRemark : Form
    {
        /// <summary>
        /// Starts as SQLServer and is switched to MongoDB in the constructor when parameter
        /// "56"/"FileStorage" reads "MONGODB". It is read only by the file handlers, so setting it
        /// after LoadData has no effect on the first query.
        /// </summary>
        private Galaxy.Base.DataBaseType _dbType = Galaxy.Base.DataBaseType.SQLServer;
        
        public frmRemark(string strCategory, string varKeyword)
        {
            InitializeComponent();
            InitForm();
            // Both boxes must be filled before LoadData, because its query filters on their text.
            txtRemarkCategory.Text = strCategory;
            txtkeyword.Text = varKeyword;
            LoadData();

            GridFX.SetSelectRowAutoFreeStyle(ultGrid);

            if (SQL.GetParamText("56", "FileStorage") == "MONGODB") _dbType = Galaxy.Base.DataBaseType.MongoDB;

        }


        #region property

        /// <summary>
        /// Set to false in InitForm and to true after each successful insert. Deletes leave it
        /// unchanged, so callers can read it after the form closes to learn whether a remark was
        /// added.
        /// </summary>
        public bool isSaved
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the row count from the latest LoadData, so it follows both inserts and deletes.
        /// </summary>
        public int RemarkCount
        {
            get;
            set;
        }
        #endregion
        private void InitForm()
        {
            ultTextEditorHelper.GXToCompany(uteCompany, false, "");
            uteCompany.Text = UserManagement.CurrentUser.UserCompanyName;
            uteCompany.Tag = UserManagement.CurrentUser.UserCompanyIntID;
            ultGrid.DoubleClickRow += (e, f) =>
            {
                Clipboard.SetDataObject(ultGrid.ActiveRow.Cells["rm_Content"].Text);
            };
            isSaved = false;
            // Only captions are replaced here. In other languages the designer's Chinese text
            // stays, and the editor button keys never change.
            if (EnvironmentManagement.ProductLanguage == Language.English)
            {
                this.Text = "Remark";
                labKey.Text = "Key Value";
                labCategory.Text = "Category";
                gpb.Text = "Add Remark";
                labComment.Text = "Comment";
                labAttachment.Text = "Attachment";
                labCompany.Text = "Company";
                btnAdd.Text = "Add";
                btnClose.Text = "Close";
                ultGrid.DisplayLayout.Bands[0].Columns["rm_RemarkID"].Header.Caption = "RemarkID";
                ultGrid.DisplayLayout.Bands[0].Columns["rm_Content"].Header.Caption = "Comment";
                ultGrid.DisplayLayout.Bands[0].Columns["FileFullName"].Header.Caption = "FileFullName";
                ultGrid.DisplayLayout.Bands[0].Columns["rm_GalaxyFileCode"].Header.Caption = "GalaxyFileCode";
                ultGrid.DisplayLayout.Bands[0].Columns["us_FullName"].Header.Caption = "CreateUser";
                ultGrid.DisplayLayout.Bands[0].Columns["rm_CreateDT"].Header.Caption = "CreateDT";
                ultGrid.DisplayLayout.Bands[0].Columns["cp_Company"].Header.Caption = "Company";
            }
            // The handler ignores its argument, and DeleteRemark acts on ultGrid.ActiveRow.
            ultGridHelper.GXAddDeleteButtonColumn(ultGrid, e => { this.DeleteRemark(); });
        }

        private void DeleteRemark()
        {
            try
            {
                if (ultGrid.ActiveRow == null) return;
                string mMsg = (App.isEnglishVersion())
                    ? "delete current remark?"
                    : "删除当前行附言? ";
                if (!Base.ShowQuestion(mMsg)) return;

                // The remark row is deleted before the attachment. If the file delete then returns
                // false, the thrown message is shown and LoadData is skipped, so the grid keeps
                // showing the row until the next reload.
                SQL.ExecProc2("[dbo].[p_Remark_Delete]", ultGrid.ActiveRow.Cells["rm_RemarkID"].Text);
                string mGalaxyFileCode = ultGrid.ActiveRow.Cells["rm_GalaxyFileCode"].Text;
                // An empty file code means the remark has no attachment.
                if (mGalaxyFileCode != "")
                {
                    if (!FileManagement.DeleteFile(mGalaxyFileCode, true,this._dbType))
                    {
                        throw new Exception((App.isEnglishVersion()) ? "cause error when delete attached file" : "删除附件失败 !");
                    }
                }
                LoadData();
            }
            catch (Exception ex)
            {
                Base.ShowError(ex);
            }
        }

        /// <summary>
        /// Single quotes in both values are doubled before they go into the SQL literals, so O'Neil
        /// becomes O''Neil. Rows come back newest first by rm_CreateDT.
        /// </summary>
        private void LoadData()
        {
            //载入数据
            string mSQLText = string.Format("SELECT * FROM v_Remark WHERE rc_RemarkCategory='{0}' AND rm_KeyValue ='{1}' order by rm_CreateDT desc", txtRemarkCategory.Text.Replace("'", "''"), txtkeyword.Text.Replace("'", "''"));
            SQL.QueryData(ds,"Remark",mSQLText,true);
           
            RemarkCount = ds.Tables["Remark"].Rows.Count;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void VerifyData()
        {
            // Only an exactly empty comment is rejected; text made only of spaces passes.
            if (txtRemarkContent.Text == string.Empty) throw new Exception((App.isEnglishVersion()) ? "please input RemarkContent" : "留言内容不能为空");

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                VerifyData();
                //插入附件，获取返回的存储名称
                string mGalaxyFileCode = "";
                // The upload runs before the insert. If UploadNewFile returns false, the method
                // returns silently: no remark is inserted and the inputs are left as they were.
                if (uteFile.Text.Trim() != "")
                {
                    if (!FileManagement.UploadNewFile(uteFile.Text.Trim(), ref mGalaxyFileCode, true,this._dbType)) return;
                }


                //插入备注
                string mRemarkCategory = txtRemarkCategory.Text;
                string mKeyword = txtkeyword.Text;
                string mRemarkContent = txtRemarkContent.Text;
                string mGalaxyFilecode = "";
                string mFileFullName = "";
                string mFileExt = "";
                if (uteFile.Text.Trim() != "")
                {
                    // The Tag holds SafeFileName, set together with Text by the choose button. The
                    // split uses the last dot. For example, "report.v2.pdf" gives name "report.v2"
                    // and extension "pdf", "notes." gives "notes" and "", and "README" gives
                    // "README" and "".
                    string mRealFileName = uteFile.Tag.ToString();
                    mGalaxyFilecode = mGalaxyFileCode;
                    mFileFullName = mRealFileName.Contains(".")
                        ? mRealFileName.Substring(0, mRealFileName.LastIndexOf("."))
                        : mRealFileName;
                    mFileExt = (mRealFileName.Contains(".") && !mRealFileName.EndsWith("."))
                        ? mRealFileName.Substring(mRealFileName.LastIndexOf(".") + 1)
                        : "";
                }


                // Empty file code, name and extension values are sent as null, so a remark without
                // an attachment stores nulls in those columns.
                SQL.ExecProc2("[dbo].[p_Remark_Insert]", new string[] { "@category", "@keyword", "@content", "@galaxyfilecode", "@filename", "@fileext" }
                    , new string[] {mRemarkCategory,mKeyword,mRemarkContent
                        ,mGalaxyFilecode != "" ?  mGalaxyFilecode : null
                        ,mFileFullName != "" ? mFileFullName : null
                        ,mFileExt != "" ?  mFileExt : null});

                //清除细节
                txtRemarkContent.Text = string.Empty;
                uteFile.Text = string.Empty;
                LoadData();
                this.isSaved = true;
            }
            catch (Exception ex)
            {
                // Failures are reported as warnings and the inputs are not cleared, so the user
                // can retry.
                ApplicationManagement.ReportWarning(ex.Message);
            }
        }

        private void uteFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // These keys must match the keys given to the editor buttons in the designer.
            if (e.Button.Key == "选择")
            {
                using (OpenFileDialog fileOpen = new OpenFileDialog())
                {
                    fileOpen.Filter = "所有文件 (*.*)|*.*";
                    fileOpen.Multiselect = false;
                    if (fileOpen.ShowDialog() != DialogResult.OK) return;
                    uteFile.Text = fileOpen.FileName;
                    // Text keeps the full path used for the upload. Tag keeps only the file name,
                    // which btnAdd_Click splits into name and extension.
                    uteFile.Tag = fileOpen.SafeFileName;
                }
            }
            else if (e.Button.Key == "清除")
            {
                uteFile.Text = "";
                uteFile.Tag = null;
            }
        }

        private void uteCompany_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {

        }

        private void ultGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Only FileFullName is styled as an edit button column, and rows without an attachment
            // are skipped. The dialog gets the stored file code, the display name and the storage
            // type.
            if (e.Cell.Column.Key == "FileFullName" && e.Cell.Value.ToString() != "")
            {
                //打开
                using (var fileOpenSaveDialog = new Galaxy.Client.Environment.CommonForm.frmOpenSaveFileDialog(
                    e.Cell.Row.Cells["rm_GalaxyFileCode"].Value.ToString(), 
                    e.Cell.Value.ToString(),
                    this._dbType,
                    string.Empty))
                {
                    fileOpenSaveDialog.ShowDialog();
                }
            }  
              
        }

    }
}
