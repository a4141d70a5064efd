/*
 * Edits the pre-classification record of one product. ShowForm stores the product ID, binds the
 * events, fills the combo lists, loads the product and pre-classification rows, and then shows the
 * form as a modal dialog. The HS number is chosen through the editor's button prompt and checked
 * against hst.v_COMPLEX, which supplies the units and flags. The CIQ code is kept equal to the HS
 * number followed by the CIQ extension, both by SetYuGuiLeiControlValues and by the extension's
 * ValueChanged handler. Saving validates the fields, serialises them to XML and passes that XML
 * with the ID to wms.p_ProductYuGuiLei_Update.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;
using System.Data;
using System.Text.RegularExpressions;
using Galaxy.Client.NebulaCommon.Enums;
using Galaxy.Client.NebulaCommon.ControlExtend;


namespace Galaxy.Client.NebulaCommon.Consult
{
    public partial class frmYuGuiLeiEdit : Galaxy.Client.NebulaCommon.FormBase.frmBaseEdit
    {
        /// <summary>
        /// 编辑的关键字ID
        /// </summary>
        string _id = string.Empty;

        public frmYuGuiLeiEdit()
        {
            InitializeComponent();
        }


        /// <summary>
        /// args must hold at least one element, and args[0] is the product ID. With a blank ID, no
        /// save button is added and LoadData fills nothing, so the form opens empty.
        /// </summary>
        public override DialogResult ShowForm(params string[] args)
        {
            _id = args[0];

            InitEvent();
            InitForm();
            // LoadData has already shown its error message, so the dialog is never displayed and
            // Cancel is returned to the caller.
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }

            return this.ShowDialog();
        }


        /// <summary>
        /// The input is trimmed and must then be exactly 10 characters, for example " 8471300000 "
        /// becomes "8471300000". Single quotes are doubled before the value is placed in the SQL
        /// literal. Exactly one matching row is required, so zero or duplicate matches both fail.
        /// Every failure is shown to the user and returned as null rather than rethrown, so callers
        /// must check for null.
        /// </summary>
        private DataRow GetCOMPLEXByHSNo(string hsno)
        {
            try
            {
                hsno = hsno.Trim();
                if (hsno.Length != 10)
                {
                    throw new Exception("税则号列长度必须是10位");
                }

                DataTable dt = DBNebula.GetDataTable(string.Format("select * from hst.v_COMPLEX where 税则号列='{0}'", hsno.Replace("'", "''")));

                if (dt == null || dt.Rows.Count != 1)
                {
                    throw new Exception("税则号不存在");
                }

                return dt.Rows[0];
            }
            catch (Exception exc)
            {
                App.ShowError(exc.Message);
                return null;
            }
        }

        /// <summary>
        /// If the lookup fails, no control is changed and the previous values stay on the form.
        /// Otherwise the HS number and the unit and flag columns come from the tariff row.
        /// </summary>
        private void SetYuGuiLeiControlValues(string hsNo)
        {
            DataRow dr = GetCOMPLEXByHSNo(hsNo);

            if (dr == null)
            {
                return;
            }

            infoHSNo.EXSetValue(hsNo.Trim());
            infoUnit1.EXSetValue(dr, "计量单位1");
            infoUnit2.EXSetValue(dr, "计量单位2");
            infoFlag_Supervise.EXSetValue(dr, "监管要求标记");
            infoFlag_Important.EXSetValue(dr, "重点审价标记");
            infoFlag_Tax.EXSetValue(dr, "征税要求标记");

            // The CIQ code is rebuilt here because the extension's ValueChanged handler only runs
            // when the extension changes. For example, HS 8471300000 with extension 999 gives
            // 8471300000999.
            infoCIQCode.EXSetValue(infoHSNo.Value.ToString());
            if (infoCIQExtCode.Value != null)
            {
                infoCIQCode.EXSetValue(infoCIQCode.Value + infoCIQExtCode.Value.ToString());
            }
        }

        /// <summary>
        /// This method does not reset infoHSNo or infoPreClassifyDT. ProcessHSNo_Clear clears the
        /// HS number itself before calling it.
        /// </summary>
        private void ClearYuGuiLeiControlValues()
        {
            infoUnit1.Value = null;
            infoUnit2.Value = null;
            infoFlag_Supervise.Value = null;
            infoFlag_Important.Value = null;
            infoFlag_Tax.Value = null;
            info100UnitToUnit1.Value = null;
            info100UnitToUnit2.Value = null;
            infoHSDescription.Value = null;
            infoYGLNo.Value = null;
            infoYGLExpireDT.Value = null;

            infoCIQExtCode.EXSetValue(null);
            infoCIQCode.EXSetValue(null);
            infoCIQDescription.EXSetValue(null);
            infoCIQSpec.EXSetValue(null);
        }

        #region 参照过程


        /// <summary>
        /// Blank input, or input equal to the current HS text, returns without querying. An invalid
        /// number leaves the existing values in place, because SetYuGuiLeiControlValues returns
        /// early.
        /// </summary>
        private void ProcessHSNo()
        {
            try
            {
                string hsNo = App.GetInput("请输入10位税则号列");

                if (string.IsNullOrWhiteSpace(hsNo))
                {
                    return;
                }

                if (hsNo == infoHSNo.Text)
                {
                    return;
                }

                SetYuGuiLeiControlValues(hsNo);
            }
            catch (Exception exc)
            {
                App.ShowError(exc.Message);
            }
        }

        private void ProcessHSNo_Clear()
        {
            infoHSNo.Value = null;

            ClearYuGuiLeiControlValues();
        }

        #endregion

        #region 初始化过程

        private void InitEvent()
        {
            // The HS editor's button opens the input prompt, and its clear action wipes the HS
            // number together with every value derived from it.
            infoHSNo.EXSetButtonAction(new Action(ProcessHSNo), new Action(ProcessHSNo_Clear));

            // The save button is added only when an existing product ID was passed. SaveData also
            // calls the procedure only for a non-blank ID.
            if (!string.IsNullOrWhiteSpace(_id))
            {
                AddButton("保存", new Action(SaveData));
            }
            // The CIQ code is kept in step with the HS number and the extension. With no HS number
            // the code is cleared. With no extension the code is the HS number alone.
            infoCIQExtCode.ValueChanged += (sender, args) =>
            {
                if (infoHSNo.Value == null)
                {
                    infoCIQCode.EXSetValue(null);
                    return;
                }

                if (infoCIQExtCode.Value == null)
                {
                    infoCIQCode.EXSetValue(infoHSNo.Value.ToString());
                    return;
                }

                infoCIQCode.EXSetValue(infoHSNo.Value.ToString() + infoCIQExtCode.Value.ToString());
            };
        }

        private void InitForm()
        {
            infoHSNo.EXSetGeneralSelectStyle(false, false);

            infoIsDistribution.EXFromEnum(EnumCategory.分拨类型);
            infoIsPreCIQInspect.EXFromEnum(EnumCategory.预商检类型);
            infoCustoms.EXHST_CUSTOMS_SUB(true);

            info100UnitToUnit1.EXToDouble(10, 4);
            info100UnitToUnit2.EXToDouble(10, 4);
        }

        #endregion

        #region 数据操作

        /// <summary>
        /// Both views must return at least one row for the ID, and only the first row of each is
        /// used. A missing row throws, the error is shown, and the method returns false.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    DataTable dtPI = DBNebula.GetDataTable(string.Format("SELECT * FROM wms.v_Product WHERE 产品ID='{0}'", _id.Replace("'", "''")));

                    if (dtPI.Rows.Count == 0)
                    {
                        throw new Exception("产品信息记录不存在!");
                    }

                    DataTable dtYGL = DBNebula.GetDataTable(string.Format("SELECT * FROM wms.v_ProductYuGuiLei WHERE 产品ID='{0}'", _id.Replace("'", "''")));

                    if (dtYGL.Rows.Count == 0)
                    {
                        throw new Exception("产品预归类信息记录不存在!");
                    }

                    DataRow drPI = dtPI.Rows[0];
                    DataRow drYGL = dtYGL.Rows[0];

                    infoProductID.Value = _id;

                    infoCustomerID.EXSetValue(drYGL, "客户ID");
                    infoCustomerName.EXSetValue(drYGL, "客户名称");
                    infoCustomerPinyin.EXSetValue(drYGL, "客户助记码");
                    infoSKU.EXSetValue(drYGL, "客户货号");
                    // The category is shown as both classification levels joined by a slash, for
                    // example "A/B".
                    infoCategory.EXSetValue(string.Format("{0}/{1}", drYGL["一级分类"], drYGL["二级分类"]));
                    infoCNName.EXSetValue(drYGL, "中文名称");
                    infoENName.EXSetValue(drYGL, "外文名称");
                    infoBrand.EXSetValue(drYGL, "品牌");
                    infoSpec.EXSetValue(drYGL, "规格型号");
                    // The boolean product columns are mapped to the combo values "1" and "0". A
                    // value that Convert.ToBoolean cannot convert throws, and the method ends in
                    // the catch with false.
                    infoIsDistribution.EXSetValue(Convert.ToBoolean(drPI["分拨类型"]) ? "1" : "0");
                    infoIsPreCIQInspect.EXSetValue(Convert.ToBoolean(drPI["预检类型"]) ? "1" : "0");
                    infoCustoms.EXSetValue(drYGL, "预归类关区代码");
                    infoJieGouYuanLi.EXSetValue(drYGL, "结构原理");
                    infoXinNengZhiBiao.EXSetValue(drYGL, "性能指标");
                    infoGongNeng.EXSetValue(drYGL, "功能");
                    infoYongTu.EXSetValue(drYGL, "用途");
                    infoChengFen.EXSetValue(drYGL, "成分");
                    infoJiaGongFangFa.EXSetValue(drYGL, "加工方法");
                    infoFenXiFangFa.EXSetValue(drYGL, "分析方法");
                    infoQiTaMiaoShu.EXSetValue(drYGL, "其它描述");
                    infoGuiLeiWenDa.EXSetValue(drYGL, "归类问答");
                    infoGuiLeiYiJu.EXSetValue(drYGL, "归类依据");
                    infoHSNo.EXSetValue(drYGL, "税则号列");
                    infoYGLNo.EXSetValue(drYGL, "预归类号");
                    infoYGLExpireDT.EXSetValue(drYGL, "预归类到期日");
                    infoPreClassifyDT.EXSetValue(drYGL, "预归类日期");

                    // Both tags hold the product's own measurement unit. VerifyData compares each
                    // HS unit against this tag to check the matching ratio.
                    infoUnit1.Tag = drPI["计量单位"].ToString();
                    infoUnit2.Tag = drPI["计量单位"].ToString();
                    info100UnitToUnit1.EXSetValue(drPI, "第一单位换算率100");
                    info100UnitToUnit2.EXSetValue(drPI, "第二单位换算率100");

                    infoHSDescription.EXSetValue(drYGL, "海关申报品名");
                    // When no customs declaration name is stored, the Chinese product name is used
                    // as the default.
                    if (string.IsNullOrWhiteSpace(infoHSDescription.Text))
                    {
                        infoHSDescription.Value = infoCNName.Value;
                    }

                    // Without a 10-character HS number, loading stops here. The CIQ fields stay
                    // empty and no tariff lookup is made.
                    if (string.IsNullOrWhiteSpace(infoHSNo.Text) || infoHSNo.Text.Length != 10)
                    {
                        return true;
                    }

                    infoCIQExtCode.EXSetValue(drPI, "CIQ扩展码");
                    infoCIQCode.EXSetValue(drPI, "CIQ代码");
                    infoCIQDescription.EXSetValue(drPI, "商检申报品名");
                    infoCIQSpec.EXSetValue(drPI, "商检申报规格");

                    // This lookup runs after the stored CIQ code was loaded. It refreshes the
                    // units and flags from the tariff view and rebuilds the CIQ code as HS number
                    // plus extension, replacing the stored code.
                    SetYuGuiLeiControlValues(infoHSNo.Text);
                }



                return true;
            }
            catch (Exception exc)
            {
                App.ShowError(exc.Message);
                return false;
            }
        }

        /// <summary>
        /// An exception from the permission check or from VerifyData stops the save before any XML
        /// is built, and its message is shown to the user. Setting DialogResult to OK closes the
        /// modal dialog, so ShowForm returns OK only after a save has completed without error.
        /// </summary>
        private void SaveData()
        {
            try
            {
                User.HasPermission(PermissionID.预归类, true);
                VerifyData();

                xmlHelper xh = new xmlHelper();

                xh.Start();

                xh.ElementStart("productyuguilei");

                xh.WriteElementString("税则号列", infoHSNo.Value);
                xh.WriteElementString("海关申报品名", infoHSDescription.Value);
                xh.WriteElementString("第一单位换算率100", info100UnitToUnit1.Value);
                xh.WriteElementString("第二单位换算率100", info100UnitToUnit2.Value);
                xh.WriteElementString("分拨类型", infoIsDistribution.Value);
                xh.WriteElementString("预检类型", infoIsPreCIQInspect.Value);

                // The customs code is written only when the combo shows text, so a cleared combo
                // saves a null code alongside an empty name.
                xh.WriteElementString("预归类关区代码", string.IsNullOrWhiteSpace(infoCustoms.Text) ? null : infoCustoms.Value);
                xh.WriteElementString("预归类关区", infoCustoms.Text);
                xh.WriteElementString("结构原理", infoJieGouYuanLi.Value);
                xh.WriteElementString("性能指标", infoXinNengZhiBiao.Value);
                xh.WriteElementString("功能", infoGongNeng.Value);
                xh.WriteElementString("用途", infoYongTu.Value);
                xh.WriteElementString("成分", infoChengFen.Value);
                xh.WriteElementString("加工方法", infoJiaGongFangFa.Value);
                xh.WriteElementString("分析方法", infoFenXiFangFa.Value);
                xh.WriteElementString("其它描述", infoQiTaMiaoShu.Value);
                xh.WriteElementString("归类问答", infoGuiLeiWenDa.Value);
                xh.WriteElementString("归类依据", infoGuiLeiYiJu.Value);

                xh.WriteElementString("预归类号", infoYGLNo.Value);
                xh.WriteElementString("预归类到期日", infoYGLExpireDT.Value);
                xh.WriteElementString("预归类日期", infoPreClassifyDT.Value);

                xh.WriteElementString("CIQ扩展码", infoCIQExtCode.Value);
                xh.WriteElementString("CIQ代码", infoCIQCode.Value);
                xh.WriteElementString("商检申报品名", infoCIQDescription.Value);
                xh.WriteElementString("商检申报规格", infoCIQSpec.Value);

                xh.ElementFinish();

                xh.Finish();

                string xmldata = xh.GetXml();

                if (!string.IsNullOrWhiteSpace(_id))
                {
                    DBNebula.ExecProc("wms.p_ProductYuGuiLei_Update", new string[] { "@id", "@xmldata" }, new string[] { _id, xmldata });
                }

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                App.ShowError(exc.Message);
            }
        }

        /// <summary>
        /// The checks run in order, and the first failing one throws its message, which ends the
        /// save.
        /// </summary>
        private void VerifyData()
        {
            infoHSNo.EXCheckEmpty("请设置税则号列");
            infoHSDescription.EXCheckEmpty("请设置海关申报品名");

            if (string.IsNullOrWhiteSpace(infoUnit1.Text) == false)
            {
                info100UnitToUnit1.EXCheckEmpty("请设置第一单位换算率100");
            }
            if (string.IsNullOrWhiteSpace(infoUnit2.Text) == false)
            {
                info100UnitToUnit2.EXCheckEmpty("请设置第二单位换算率100");
            }

            // The ratio is checked only when the HS unit is the product unit with a 百, 千 or 万
            // prefix. Each prefix requires the ratio "1", "0.1" or "0.01" respectively. For
            // example, product unit 个 with HS unit 千个 requires 0.1. Any other unit difference is
            // not checked.
            if (infoUnit1.Tag.ToString() != infoUnit1.Text)
            {
                if (
                    ("百" + infoUnit1.Tag == infoUnit1.Text && info100UnitToUnit1.Value.ToString() != "1")
                    || ("千" + infoUnit1.Tag == infoUnit1.Text && info100UnitToUnit1.Value.ToString() != "0.1")
                    || ("万" + infoUnit1.Tag == infoUnit1.Text && info100UnitToUnit1.Value.ToString() != "0.01")
                    )
                {
                    throw new Exception("第一单位换算率100设置错误");
                }
            }

            if (infoUnit2.Tag.ToString() != infoUnit2.Text)
            {
                if (
                    ("百" + infoUnit2.Tag == infoUnit2.Text && info100UnitToUnit2.Value.ToString() != "1")
                    || ("千" + infoUnit2.Tag == infoUnit2.Text && info100UnitToUnit2.Value.ToString() != "0.1")
                    || ("万" + infoUnit2.Tag == infoUnit2.Text && info100UnitToUnit2.Value.ToString() != "0.01")
                    )
                {
                    throw new Exception("第二单位换算率100设置错误");
                }
            }

            // A blank CIQ declaration name defaults to the customs declaration name, which has
            // already been checked as non-empty.
            if (string.IsNullOrWhiteSpace(infoCIQDescription.Text))
            {
                infoCIQDescription.EXSetValue(infoHSDescription.Value.ToString());
            }
            infoCIQExtCode.EXCheckEmpty("请设置CIQ扩展码");
            // The extension must be exactly three digits, for example "001". "01" and "0012" are
            // both rejected.
            if (!Regex.IsMatch(infoCIQExtCode.Value.ToString(), @"^\d{3}$"))
            {
                throw new Exception("CIQ扩展码必须为三位数字");
            }
            infoCIQCode.EXCheckEmpty("请设置CIQ代码");
            infoCIQDescription.EXCheckEmpty("请设置商检申报品名");
            infoCIQSpec.EXCheckEmpty("请设置商检申报规格");

            // The pre-classification expiry date is required only when a pre-classification number
            // has been entered.
            if (!string.IsNullOrWhiteSpace(infoYGLNo.Text))
            {
                infoYGLExpireDT.EXCheckEmpty("请设置预归类到期日");
            }
        }
        #endregion
    }
}
