/*
 * Shows one product's customs declaration data from the database, lets the user switch to another
 * 10-digit tariff code, and sends the edited fields back as XML to a stored procedure. ShowForm
 * stores the product ID, wires the tariff-code editor's actions and the save button, sets up the
 * combo and numeric editors, then loads data; if loading fails, the dialog is not shown and Cancel
 * is returned. Two lookups by tariff code fill the unit and flag editors and the fifteen
 * element-name editors. The fifteen name/value editor pairs are found by name inside
 * utlPnlDeclEles, so the designer field numbers and the columns 申报要素1..15 must stay in step.
 */
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ultTextEditorHelper = Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper;

namespace Galaxy.Client.NebulaCommon.Consult
{
    /// <summary>
    /// 编辑产品海关申报要素
    /// </summary>
    public partial class frmProductHSDeclElementsEdit : Galaxy.Client.NebulaCommon.FormBase.frmBaseEdit
    {
        /// <summary>
        /// Comes from args[0] in ShowForm; when it is blank, no save button is added and LoadData
        /// fills nothing.
        /// </summary>
        string _id = string.Empty;//产品ID

        public frmProductHSDeclElementsEdit()
        {
            InitializeComponent();
        }

        public override DialogResult ShowForm(params string[] args)
        {
            // args needs at least one element; the ID is stored before InitEvent because InitEvent
            // uses it to decide whether to add the save button.
            _id = args[0];
            InitEvent();
            InitForm();
            // A failed load has already shown its error, so the dialog is skipped and Cancel goes
            // back to the caller.
            if (!LoadData()) { return DialogResult.Cancel; }
            return ShowDialog();
        }

        /// <summary>
        /// 根据HSCode查找相应的语句记录
        /// </summary>
        /// <param name="hsno">产品HSCode</param>
        /// <returns></returns>
        private DataRow GetCOMPLEXByHSNo(string hsno)
        {
            try
            {
                // The code is trimmed before the length test, so " 1234567890 " passes as ten
                // characters, while a nine-character code throws and reaches the catch, which
                // shows the message and returns null.
                hsno = hsno.Trim();
                if (hsno.Length != 10) { throw new Exception("税则号列长度必须是10位"); }

                // Single quotes are doubled before the code is placed inside the SQL literal.
                DataTable dt = DBNebula.GetDataTable(string.Format("select * from hst.v_COMPLEX where 税则号列='{0}'", hsno.Replace("'", "''")));
                // Zero rows and more than one row are both treated as a missing code, so a row
                // comes back only for an exact single match.
                if (dt == null || dt.Rows.Count != 1) { throw new Exception("税则号不存在"); }

                return dt.Rows[0];
            }
            catch (Exception ex)
            {
                // Errors are shown here instead of being thrown, so callers only test for null.
                App.ShowError(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 根据HSCode查找相应的申报要素
        /// </summary>
        /// <param name="hsno">产品HSCode</param>
        /// <returns></returns>
        private DataRow GetHSDeclEleByHSNo(string hsno)
        {
            try
            {
                hsno = hsno.Trim();
                if (hsno.Length != 10) { throw new Exception("税则号列长度必须是10位"); }

                // Uses the same checks as GetCOMPLEXByHSNo, but against the element view; its row
                // supplies 版本号 and the 申报要素n / 标志n columns read by SetDeclElemControlValues.
                DataTable dt = DBNebula.GetDataTable(string.Format("select * from hst.v_HSDeclElement where 税则号列='{0}'", hsno.Replace("'", "''")));
                if (dt == null || dt.Rows.Count != 1) { throw new Exception("税则号不存在"); }

                return dt.Rows[0];
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 设置语句内容
        /// </summary>
        /// <param name="hsNo">产品HSCode</param>
        private void SetYuGuiLeiControlValues(string hsNo)
        {
            // A failed lookup has already shown an error; returning early leaves these editors
            // with their earlier contents.
            DataRow drCOMPLEX = GetCOMPLEXByHSNo(hsNo);
            if (drCOMPLEX == null) { return; }

            //语句内容
            ultTextEditorHelper.EXSetValue(infoUnit1, drCOMPLEX, "计量单位1", null);
            ultTextEditorHelper.EXSetValue(infoUnit2, drCOMPLEX, "计量单位2", null);
            ultTextEditorHelper.EXSetValue(infoFlag_Supervise, drCOMPLEX, "监管要求标记", null);
            ultTextEditorHelper.EXSetValue(infoFlag_Important, drCOMPLEX, "重点审价标记", null);
            ultTextEditorHelper.EXSetValue(infoFlag_Tax, drCOMPLEX, "征税要求标记", null);
        }

        private void ClearYuGuiLeiControlValues()
        {
            // Resets everything SetYuGuiLeiControlValues fills, plus the two conversion rates and
            // the declared name, which that method does not set.
            infoUnit1.Value = null; infoUnit2.Value = null;
            infoFlag_Supervise.Value = null;
            infoFlag_Important.Value = null;
            infoFlag_Tax.Value = null;
            info100UnitToUnit1.Value = null;
            info100UnitToUnit2.Value = null;
            infoHSDescription.Value = null;
        }

        private void ClearDeclElemControlValues()
        {
            infoHSDeclEleVer.Value = null;
            infoHSDeclEle.Value = null;
            // The loop depends on designer fields infoHSDeclEleName1..15 and
            // infoHSDeclEleText1..15 existing inside utlPnlDeclEles.
            for (int i = 1; i <= 15; i++)
            {
                string infoHSDeclEleName = string.Format("{0}{1}", "infoHSDeclEleName", i);
                string infoHSDeclEleText = string.Format("{0}{1}", "infoHSDeclEleText", i);

                UltraTextEditor uteInfoName = utlPnlDeclEles.Controls.Find(infoHSDeclEleName, true)[0] as UltraTextEditor;
                UltraTextEditor uteInfoText = utlPnlDeclEles.Controls.Find(infoHSDeclEleText, true)[0] as UltraTextEditor;
                if (uteInfoName != null && uteInfoText != null)
                {
                    // Every value editor is locked again; SetDeclElemControlValues unlocks only
                    // those whose name editor receives text.
                    uteInfoName.Value = null; uteInfoName.Tag = null;
                    uteInfoText.Value = null; uteInfoText.ReadOnly = true;
                }
            }
        }

        private void SetDeclElemControlValues(string hsNo)
        {
            DataRow drHSDeclElement = GetHSDeclEleByHSNo(hsNo);
            if (drHSDeclElement == null) { return; }

            // This view's column is 版本号, while LoadData reads the version from 海关申报要素版本 on the
            // product's element row.
            ultDateHelper.EXSetValue(infoHSDeclEleVer, drHSDeclElement, "版本号");
            for (int i = 1; i <= 15; i++)
            {
                string infoHSDeclEleName = string.Format("{0}{1}", "infoHSDeclEleName", i);
                string infoHSDeclEleText = string.Format("{0}{1}", "infoHSDeclEleText", i);

                UltraTextEditor uteInfoName = utlPnlDeclEles.Controls.Find(infoHSDeclEleName, true)[0] as UltraTextEditor;
                UltraTextEditor uteInfoText = utlPnlDeclEles.Controls.Find(infoHSDeclEleText, true)[0] as UltraTextEditor;
                if (uteInfoName != null && uteInfoText != null)
                {
                    string colName = string.Format("{0}{1}", "申报要素", i);
                    string colFlag = string.Format("{0}{1}", "标志", i);
                    // For i = 3, this reads columns 申报要素3 and 标志3 into infoHSDeclEleName3; the
                    // value editor next to it is not changed.
                    ultTextEditorHelper.EXSetValue(uteInfoName, drHSDeclElement, colName, colFlag);

                    // A value editor becomes editable only when its element name is not blank;
                    // VerifyData uses the same condition to require a value.
                    uteInfoText.ReadOnly = string.IsNullOrWhiteSpace(uteInfoName.Text);
                }
            }
        }

        /// <summary>
        /// 处理按下HSCode按钮
        /// </summary>
        private void ProcessHSNo()
        {
            try
            {
                // Blank input cancels quietly, and input equal to the current code is ignored, so
                // the existing element values are kept.
                string hsNo = App.GetInput("请输入10位税则号列", string.Empty, false);
                if (string.IsNullOrWhiteSpace(hsNo)) { return; }
                if (hsNo == infoHSNo.Text) { return; }

                // The new code is written only after both lookups succeed. The previous code's
                // element values are cleared before the new element names are filled in.
                if (GetCOMPLEXByHSNo(hsNo) == null || GetHSDeclEleByHSNo(hsNo) == null) { return; }
                infoHSNo.Value = hsNo.Trim();
                // The conversion rates and the declared name are carried over from the previous
                // code.
                SetYuGuiLeiControlValues(hsNo);
                // Rows that still have no name after filling keep empty, locked value editors.
                ClearDeclElemControlValues();
                SetDeclElemControlValues(hsNo);
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Unlike ProcessHSNo, this also empties the conversion rates and the declared name; with
        /// the code empty, VerifyData skips all its checks.
        /// </summary>
        private void ProcessHSNo_Clear()
        {
            infoHSNo.Value = null;
            ClearYuGuiLeiControlValues();
            ClearDeclElemControlValues();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // ProcessHSNo and ProcessHSNo_Clear are passed to the helper as the tariff-code
            // editor's two button actions.
            ultTextEditorHelper.EXSetButtonAction(infoHSNo, new Action(ProcessHSNo), new Action(ProcessHSNo_Clear));
            if (!string.IsNullOrWhiteSpace(_id))
            {
                AddButton("保存", new Action(SaveData));
            }
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitForm()
        {
            ultTextEditorHelper.EXSetGeneralSelectStyle(infoHSNo, false, false);//选择按钮设置

            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXFromEnum(infoIsDistribution, Enums.EnumCategory.分拨类型, 0);
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXFromEnum(infoIsPreCIQInspect, Enums.EnumCategory.预商检类型, 0);

            ultNumericEdtiorHelper.EXToDouble(info100UnitToUnit1, 10, 4);
            ultNumericEdtiorHelper.EXToDouble(info100UnitToUnit2, 10, 4);
        }

        private bool LoadData()
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    // Convert.ToInt64 throws on a non-numeric ID; the catch turns that into an
                    // error message and a false result, so ShowForm returns Cancel.
                    DataTable dtProduct = DBNebula.GetDataTable(string.Format("SELECT * FROM wms.v_Product WHERE 产品ID={0}", Convert.ToInt64(_id)));
                    if (dtProduct.Rows.Count == 0) { throw new Exception("产品信息记录不存在!"); }

                    DataTable dtProductHS = DBNebula.GetDataTable(string.Format("SELECT * FROM wms.v_ProductHSDeclElements WHERE 产品ID={0}", Convert.ToInt64(_id)));
                    // A product without an element record cannot be opened here.
                    if (dtProductHS.Rows.Count == 0) { throw new Exception("产品申报要素信息记录不存在!"); }

                    DataRow drProduct = dtProduct.Rows[0];
                    DataRow drHSDeclElement = dtProductHS.Rows[0];

                    infoProductID.Value = _id;
                    ultTextEditorHelper.EXSetValue(infoCustomerID, drHSDeclElement, "客户ID");
                    ultTextEditorHelper.EXSetValue(infoCustomerName, drHSDeclElement, "客户名称");
                    ultTextEditorHelper.EXSetValue(infoCustomerPinyin, drHSDeclElement, "客户助记码");
                    ultTextEditorHelper.EXSetValue(infoSKU, drHSDeclElement, "客户货号");
                    // The category shows both levels joined by a slash, for example "A/B"; a
                    // DBNull second level prints as empty text, giving "A/".
                    infoCategory.Value = string.Format("{0}/{1}", drProduct["一级分类"], drProduct["二级分类"]);
                    ultTextEditorHelper.EXSetValue(infoCNName, drHSDeclElement, "中文品名");
                    ultTextEditorHelper.EXSetValue(infoENName, drProduct, "外文名称");
                    ultTextEditorHelper.EXSetValue(infoBrand, drHSDeclElement, "品牌");
                    ultTextEditorHelper.EXSetValue(infoSpec, drHSDeclElement, "规格型号");

                    // Each flag becomes "1" or "0" for the enum-filled combos; a DBNull flag makes
                    // Convert.ToBoolean throw, so the load fails.
                    Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXSetValue(infoIsDistribution, Convert.ToBoolean(drProduct["分拨类型"]) ? "1" : "0");
                    Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXSetValue(infoIsPreCIQInspect, Convert.ToBoolean(drProduct["预检类型"]) ? "1" : "0");

                    ultTextEditorHelper.EXSetValue(infoHSNo, drHSDeclElement, "税则号列");
                    ultDateHelper.EXSetValue(infoHSDeclEleVer, drHSDeclElement, "海关申报要素版本");
                    ultTextEditorHelper.EXSetValue(infoHSDeclEle, drHSDeclElement, "海关申报要素");
                    ultNumericEdtiorHelper.EXSetValue(info100UnitToUnit1, drProduct, "第一单位换算率100");
                    ultNumericEdtiorHelper.EXSetValue(info100UnitToUnit2, drProduct, "第二单位换算率100");
                    ultTextEditorHelper.EXSetValue(infoHSDescription, drHSDeclElement, "海关申报品名");
                    // When no declared name is stored, the Chinese product name is used as the
                    // default.
                    if (string.IsNullOrWhiteSpace(infoHSDescription.Text))
                    { infoHSDescription.Value = infoCNName.Value; }

                    // Stored values are filled before SetDeclElemControlValues runs, which sets
                    // names and editability but does not clear these values.
                    for (int i = 1; i <= 15; i++)
                    {
                        string infoHSDeclEleText = string.Format("{0}{1}", "infoHSDeclEleText", i);
                        UltraTextEditor uteInfoText = utlPnlDeclEles.Controls.Find(infoHSDeclEleText, true)[0] as UltraTextEditor;
                        if (uteInfoText != null)
                        {
                            string colName = string.Format("{0}{1}", "申报要素", i);
                            ultTextEditorHelper.EXSetValue(uteInfoText, drHSDeclElement, colName);
                        }
                    }

                    // A missing code, or one whose length is not ten, still counts as a successful
                    // load; the lookups and their error messages are skipped.
                    if (string.IsNullOrWhiteSpace(infoHSNo.Text) || infoHSNo.Text.Length != 10) { return true; }
                    SetYuGuiLeiControlValues(infoHSNo.Text);
                    SetDeclElemControlValues(infoHSNo.Text);
                }
                return true;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
                return false;
            }
        }

        private void SaveData()
        {
            try
            {
                User.HasPermission(Permission.产品_编辑, true);

                VerifyData();

                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.ElementStart("producthsciq");

                // The tags match the column names LoadData reads, including 申报要素1..15 for the
                // element values.
                xh.WriteElementString("税则号列", infoHSNo.Value);
                xh.WriteElementString("海关申报品名", infoHSDescription.Value);
                xh.WriteElementString("海关申报要素", infoHSDeclEle.Value);
                xh.WriteElementString("海关申报要素版本号", infoHSDeclEleVer.Value);
                xh.WriteElementString("第一单位换算率100", info100UnitToUnit1.Value);
                xh.WriteElementString("第二单位换算率100", info100UnitToUnit2.Value);
                for (int i = 1; i <= 15; i++)
                {
                    string infoHSDeclEleText = string.Format("{0}{1}", "infoHSDeclEleText", i);
                    UltraTextEditor uteInfoText = utlPnlDeclEles.Controls.Find(infoHSDeclEleText, true)[0] as UltraTextEditor;
                    if (uteInfoText != null)
                    {
                        string colName = string.Format("{0}{1}", "申报要素", i);
                        xh.WriteElementString(colName, uteInfoText.Value);
                    }
                }

                xh.ElementFinish();
                xh.Finish();
                string xmlData = xh.GetXml();

                // This check matches InitEvent, which adds the save button only for a non-blank
                // ID.
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    DBNebula.ExecProc("wms.p_ProductHSDeclElement_Update", new string[] { "@id", "@xmldata" }, new string[] { _id, xmlData });
                }

                // Setting DialogResult closes the modal dialog and makes ShowForm return OK; if
                // anything above throws, the catch shows the error and the form stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        private void VerifyData()
        {
            // With an empty code, no field is checked.
            if (!string.IsNullOrEmpty(infoHSNo.Text))
            {
                ultTextEditorHelper.EXCheckEmpty(infoHSDescription, "请设置海关申报品名", false);
                // A conversion rate is required only for a unit that the tariff code defines.
                if (!string.IsNullOrWhiteSpace(infoUnit1.Text))
                {
                    ultNumericEdtiorHelper.EXCheckEmpty(info100UnitToUnit1, "请设置第一单位换算率100", false);
                }
                if (!string.IsNullOrWhiteSpace(infoUnit2.Text))
                {
                    ultNumericEdtiorHelper.EXCheckEmpty(info100UnitToUnit2, "请设置第二单位换算率100", false);
                }

                for (int i = 1; i <= 15; i++)
                {
                    string infoHSDeclEleName = string.Format("{0}{1}", "infoHSDeclEleName", i);
                    string infoHSDeclEleText = string.Format("{0}{1}", "infoHSDeclEleText", i);

                    UltraTextEditor uteInfoName = utlPnlDeclEles.Controls.Find(infoHSDeclEleName, true)[0] as UltraTextEditor;
                    UltraTextEditor uteInfoText = utlPnlDeclEles.Controls.Find(infoHSDeclEleText, true)[0] as UltraTextEditor;
                    // A value is required exactly for rows whose element name is not blank, the
                    // same rows SetDeclElemControlValues made editable; the message quotes that
                    // name.
                    if (uteInfoName != null && uteInfoText != null && !string.IsNullOrWhiteSpace(uteInfoName.Text))
                    {
                        ultTextEditorHelper.EXCheckEmpty(uteInfoText, string.Format("申报要素：{0}，必须设置", uteInfoName.Value), false);
                    }
                }
            }
        }

    }
}
