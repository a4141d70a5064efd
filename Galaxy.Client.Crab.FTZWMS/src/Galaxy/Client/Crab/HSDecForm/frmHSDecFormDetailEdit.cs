/*
 * Lets the user edit one declaration detail row of an Infragistics grid in place. The constructor
 * that takes a row stores it, adds a save button, fills the code combos and number formats, and
 * then copies the row's cells into the editors. On save, the required fields are checked first.
 * After that, each edited value is written back into the same row object, with codes and display
 * names side by side, and the dialog closes with OK. The row reference links loading and saving,
 * so the caller's grid changes as soon as SaveData assigns each cell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;

namespace Galaxy.Client.Crab.HSDecForm
{
    /// <summary>
    /// Edit dialog for one merged declaration line. It holds a reference to the caller's grid row
    /// and writes into it directly, with no copy.
    /// </summary>
    public class frmHSDecFormDetailEdit : Galaxy.Client.NebulaCommon.FormBase.frmBaseEdit
    {
        /// <summary>
        /// Public so the caller can read the edited row after the dialog returns OK.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow;
        private string strIeFlag;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmHSDecFormDetailEdit()
        {
            // Builds only the controls. It adds no save button, fills no combo lists and loads
            // nothing, so ultraGridRow stays null.
            InitializeComponent();

        }
        /// <summary>
        /// Runs InitForm before LoadData so each combo already holds its item list when LoadData
        /// selects a value by code. The result of LoadData is ignored, so the dialog opens even
        /// when loading fails.
        /// </summary>
        public frmHSDecFormDetailEdit(Infragistics.Win.UltraWinGrid.UltraGridRow dataRow, string ieFlag)
        {
            InitializeComponent();
            this.ultraGridRow = dataRow;
            this.strIeFlag = ieFlag;
            // InitEvent is the only place the save button is added, so a dialog built without this
            // call has no way to write back.
            this.InitEvent();
            this.InitForm();
            this.LoadData();
        }

        /// <summary>
        /// 控制按钮事件和快捷键
        /// </summary>
        private void InitEvent()
        {
            //保存
            this.AddButton("保存", () =>
            {
                // The save button is the only path that writes back to the grid row.
                this.SaveData();
            });
        }

        /// <summary>
        /// 加载界面
        /// </summary>
        private void InitForm()
        {
            //报关单位
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_UNIT(this.infoUnitName,true);//计量单位
            // The first and second unit combos get the same unit list as infoUnitName, so all
            // three unit codes in LoadData are matched against one set of items.
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_UNIT(this.infoUnitName1,true);//计量单位
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_UNIT(this.infoUnitName2,true);//计量单位                   
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_CURRENCY(this.infoTradeCurr,true);//币制
            // Both country combos get the same country list. SaveData relies on this when it takes
            // either editor's Value and Text for the one pair of country cells.
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_COUNTRY(this.infoOriginCountry, true);//原产国
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_COUNTRY(this.infoArriveCountry,true);//目的国
            Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper.EXHST_LEVYMODE(this.infoDutyMode, true);//征免方式
            //数量控件
            Galaxy.Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXToDouble(this.infoQty, 8, 2);
            Galaxy.Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXToDouble(this.infoQty2, 8, 2);
            Galaxy.Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXToDouble(this.infoQtyConv, 8, 4);
            Galaxy.Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXToDouble(this.infoDeclPrice, 8, 4);
            Galaxy.Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXToDouble(this.infoTradeTotal,8,2);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private bool LoadData()
        {
            // Stays false unless every cell was copied and both status labels were set.
            bool m_result = false;
            try
            {
                // Without a row there is nothing to load or save back to. The exception is caught
                // below and shown as an error.
                if (this.ultraGridRow == null)
                {
                    throw new Exception("ultraGridRow对象为空！");
                }

                // Cells are found by the grid's column keys, so every key used here and in
                // SaveData must exist in the caller's band.
                Infragistics.Win.UltraWinGrid.CellsCollection cells = this.ultraGridRow.Cells;
                // Every cell is read through Value.ToString(). An exception from any cell stops
                // the load at that point, and the rest of the fields stay unset.
                Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(this.infoContrItem, cells["序号"].Value.ToString());//序号
                Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(this.infoItemNo, cells["项号"].Value.ToString());//项号
                Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(this.infoCodeT, cells["海关编号T"].Value.ToString());//商品编号T
                Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(this.infoCodeS, cells["海关编号S"].Value.ToString());//商品编号S
                Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(this.infoGName, cells["商品名称"].Value.ToString());//商品名称
                Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(this.infoComment, cells["规格型号"].Value.ToString());//规格型号
                
                Galaxy.Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXSetValue(this.infoQty, cells["申报数量"].Value.ToString());//申报数量
                Galaxy.Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXSetValue(this.infoQty2, cells["第二单位数量"].Value.ToString());//第二数量
                // The first legal quantity cell feeds infoQtyConv. SaveData writes that editor
                // back to this same cell.
                Galaxy.Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXSetValue(this.infoQtyConv, cells["第一单位数量"].Value.ToString());//第一法定数量

                // Combos are selected by code, not by display name, which is why InitForm must
                // fill their lists first. The name cells are not read here; SaveData rebuilds them
                // from each combo's Text.
                Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXSetValue(this.infoUnitName, cells["申报单位代码"].Value.ToString());//申报单位
                Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXSetValue(this.infoUnitName1,cells["第一单位代码"].Value.ToString());//第一单位
                Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXSetValue(this.infoUnitName2,cells["第二单位代码"].Value.ToString());//第二单位
                
                Galaxy.Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXSetValue(this.infoDeclPrice, cells["单价"].Value.ToString());//申报单价
                Galaxy.Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXSetValue(this.infoTradeTotal, cells["总价"].Value.ToString());//总价
                Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXSetValue(this.infoTradeCurr, cells["币制代码"].Value.ToString());//交易币制

                // These two editors are always cleared and never read from or written to the row.
                Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(this.infoVerNo, "");//版本号
                Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(this.infoPrdtNo, "");//型号ID
                Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXSetValue(this.infoDutyMode, cells["征免方式代码"].Value.ToString());//征免类型
                // Both country combos start from the one stored code, so they show the same
                // country on open. SaveData uses this to tell which of the two the user changed.
                Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXSetValue(this.infoArriveCountry, cells["原产最终目的国地区代码"].Value.ToString());//目的国
                Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper.EXSetValue(this.infoOriginCountry, cells["原产最终目的国地区代码"].Value.ToString());//原产国

                // statusBar, infoStatus1 and infoStatus2 are not declared in this class and come
                // from the base edit form.
                this.statusBar.Visible = true;
                // Both the created and updated labels show the current user, since this dialog
                // keeps no record of who made the row.
                this.infoStatus1.Text = string.Format("创建: {0} ", User.UserName);
                this.infoStatus2.Text = string.Format("更新: {0} ", User.UserName);
                m_result = true;
            }
            catch (Exception ex)
            {
                // A failed load only shows the message. The dialog stays open with whatever fields
                // were set before the failure, and LoadData returns false.
                Galaxy.Client.NebulaCommon.App.ShowError(ex.Message);
            }
            return m_result;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            try
            {
                // Validation runs before the first cell assignment, so a failed check leaves the
                // row untouched.
                this.VerifyData();

                // The 序号 and 项号 editors are read-only in the designer, so these two writes put
                // back the values LoadData loaded.
                this.ultraGridRow.Cells["序号"].Value = this.infoContrItem.Value;//合同项号
                this.ultraGridRow.Cells["项号"].Value = this.infoItemNo.Value;//项号
                this.ultraGridRow.Cells["海关编号T"].Value = this.infoCodeT.Value;//商品编码
                this.ultraGridRow.Cells["海关编号S"].Value = this.infoCodeS.Value;//附加编码
                this.ultraGridRow.Cells["商品名称"].Value = this.infoGName.Value;//商品名称
                this.ultraGridRow.Cells["规格型号"].Value = this.infoComment.Value;//规格型号

                // A cleared numeric editor gives a null Value. It is stored as 0, so the numeric
                // cell never receives null. The same rule applies to the other quantity and price
                // cells.
                ultraGridRow.Cells["申报数量"].Value = this.infoQty.Value == null ? 0 : this.infoQty.Value;//申报数量
                // Each combo writes two cells: the code from Value and the display name from Text.
                // Both must be set, or the grid shows a name that no longer matches its code.
                ultraGridRow.Cells["申报单位代码"].Value = this.infoUnitName.Value;//申报单位
                ultraGridRow.Cells["申报单位"].Value = this.infoUnitName.Text;
                // The first legal quantity goes back to the same cell LoadData read for
                // infoQtyConv, with null stored as 0.
                ultraGridRow.Cells["第一单位数量"].Value = this.infoQtyConv.Value == null ? 0 : this.infoQtyConv.Value;//第一法定数量
                ultraGridRow.Cells["第一单位代码"].Value = this.infoUnitName1.Value;//第一法定单位
                ultraGridRow.Cells["第一单位"].Value = this.infoUnitName1.Text;//第一法定单位
                ultraGridRow.Cells["第二单位数量"].Value = this.infoQty2.Value == null ? 0 : this.infoQty2.Value;//第二数量
                ultraGridRow.Cells["第二单位代码"].Value = this.infoUnitName2.Value;//第二法定单位     
                ultraGridRow.Cells["第二单位"].Value = this.infoUnitName2.Text;//第二法定单位
                
                ultraGridRow.Cells["单价"].Value = this.infoDeclPrice.Value == null ? 0 : this.infoDeclPrice.Value;//申报单价
                ultraGridRow.Cells["总价"].Value = this.infoTradeTotal.Value == null ? 0 : this.infoTradeTotal.Value;//申报总价
                ultraGridRow.Cells["币制代码"].Value = this.infoTradeCurr.Value;//交易币制
                ultraGridRow.Cells["币制"].Value = this.infoTradeCurr.Text;//交易币制

                ultraGridRow.Cells["征免方式代码"].Value = this.infoDutyMode.Value;//征免方式
                ultraGridRow.Cells["征免方式"].Value = this.infoDutyMode.Text;//征免方式

                // Picks which combo supplies the one country code cell. If the destination combo
                // still holds the row's current code, the origin combo is used; otherwise the
                // destination combo is used. Example: both open on code A. If only origin changes
                // to B, destination still equals A, so B is stored. If destination changes to C,
                // it no longer equals A, so C is stored even when origin was also changed.
                // Convert.ToString turns a null on either side into an empty string before the
                // comparison.
                Infragistics.Win.UltraWinEditors.UltraComboEditor countryEditor = Convert.ToString(infoArriveCountry.Value) == Convert.ToString(ultraGridRow.Cells["原产最终目的国地区代码"].Value) ? infoOriginCountry : infoArriveCountry;//原产国或目的国
                ultraGridRow.Cells["原产最终目的国地区代码"].Value = countryEditor.Value;//原产国或目的国
                // The code and the name come from the same editor, so the pair always matches.
                ultraGridRow.Cells["原产最终目的国地区"].Value = countryEditor.Text;//原产国或目的国
                // Setting DialogResult before Close lets the caller of ShowDialog tell a save
                // apart from a cancel.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // This catch runs for a failed check before any cell changes, or for an error
                // during the assignments. In the second case the cells already assigned keep their
                // new values and the dialog stays open.
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Lists the fields required for a save, checked in this order, so the first empty one is
        /// the one reported. The legal units, second quantity, duty mode and countries are not
        /// required.
        /// </summary>
        private void VerifyData()
        {
            // The read-only 序号 editor is checked too, so a row that loads with it empty can't be
            // saved from this dialog.
            Environment.ControlExtend.ultTextEditorHelper.EXCheckEmpty(this.infoContrItem, "序号不能为空！");
            Environment.ControlExtend.ultTextEditorHelper.EXCheckEmpty(this.infoCodeT, "商品编号不能为空！");
            Environment.ControlExtend.ultTextEditorHelper.EXCheckEmpty(this.infoGName, "商品名称不能为空！");
            Environment.ControlExtend.ultTextEditorHelper.EXCheckEmpty(this.infoComment, "规格型号不能为空！");

            // Numeric and combo editors use their own check helpers. Because infoQty must be
            // filled here, the 0-for-null rule in SaveData does not come into play for the
            // declared quantity.
            Environment.ControlExtend.ultNumericEdtiorHelper.EXCheckEmpty(this.infoQty, "申报数量不能为空！");
            Environment.ControlExtend.ultComboEditorHelper.EXCheckEmpty(this.infoUnitName, "申报单位不能为空！");
            Environment.ControlExtend.ultNumericEdtiorHelper.EXCheckEmpty(this.infoDeclPrice, "单价不能为空！");
            Environment.ControlExtend.ultNumericEdtiorHelper.EXCheckEmpty(this.infoTradeTotal, "总价不能为空！");
            Environment.ControlExtend.ultComboEditorHelper.EXCheckEmpty(this.infoTradeCurr, "币制不能为空！");
        }
        #region 界面生成代码
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoOriginCountry;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoDutyMode;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoPrdtNo;
        private System.Windows.Forms.Label label17;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoArriveCountry;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoVerNo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// infoUnitName2, infoUnitName1 and infoQty2 are set ReadOnly in InitializeComponent. The
        /// user can't change them here, but SaveData still writes them back.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoUnitName2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoUnitName1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoQty2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoQtyConv;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoTradeCurr;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoTradeTotal;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoDeclPrice;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoUnitName;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor infoQty;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoComment;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoGName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCodeS;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCodeT;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoContrItem;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// panel2 holds every editor and label. InitializeComponent places it inside panel1, which
        /// the base form supplies and which this method resizes.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoItemNo;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null if the designer created non-visual components. The base
            // form disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the editors and labels, positions them in panel2, and adds panel2 to the
        /// inherited panel1. Layout is suspended, and each Infragistics editor is wrapped in
        /// BeginInit and EndInit, so the settings apply in one pass before the form is shown. The
        /// editors take TabIndex 1 to 19 in on-screen row order, while infoItemNo has 304. Labels
        /// use high TabIndex values. Nothing here fills combo lists or values; InitForm and
        /// LoadData do that afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.infoOriginCountry = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoDutyMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.infoPrdtNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label17 = new System.Windows.Forms.Label();
            this.infoArriveCountry = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoVerNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.infoUnitName2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoUnitName1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.infoQty2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoQtyConv = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.infoTradeCurr = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoTradeTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.infoDeclPrice = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.infoUnitName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infoQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.infoComment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoGName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.infoCodeS = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.infoCodeT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoContrItem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.infoItemNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoOriginCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDutyMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPrdtNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoArriveCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVerNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnitName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnitName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQtyConv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTradeCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTradeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeclPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnitName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCodeS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCodeT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContrItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoItemNo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(709, 195);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.infoItemNo);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.infoOriginCountry);
            this.panel2.Controls.Add(this.infoDutyMode);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.infoPrdtNo);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.infoArriveCountry);
            this.panel2.Controls.Add(this.infoVerNo);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.infoUnitName2);
            this.panel2.Controls.Add(this.infoUnitName1);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.infoQty2);
            this.panel2.Controls.Add(this.infoQtyConv);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.infoTradeCurr);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.infoTradeTotal);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.infoDeclPrice);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.infoUnitName);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.infoQty);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.infoComment);
            this.panel2.Controls.Add(this.infoGName);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.infoCodeS);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.infoCodeT);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.infoContrItem);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(700, 158);
            this.panel2.TabIndex = 1;
            // 
            // infoOriginCountry
            // 
            this.infoOriginCountry.Location = new System.Drawing.Point(487, 126);
            this.infoOriginCountry.Name = "infoOriginCountry";
            this.infoOriginCountry.Size = new System.Drawing.Size(116, 23);
            this.infoOriginCountry.TabIndex = 19;
            // 
            // infoDutyMode
            // 
            this.infoDutyMode.Location = new System.Drawing.Point(579, 98);
            this.infoDutyMode.Name = "infoDutyMode";
            this.infoDutyMode.Size = new System.Drawing.Size(95, 23);
            this.infoDutyMode.TabIndex = 15;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(440, 128);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 18);
            this.label19.TabIndex = 302;
            this.label19.Text = "原产国";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(517, 100);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(62, 18);
            this.label18.TabIndex = 301;
            this.label18.Text = "征免方式";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoPrdtNo
            // 
            this.infoPrdtNo.Location = new System.Drawing.Point(432, 97);
            this.infoPrdtNo.Name = "infoPrdtNo";
            this.infoPrdtNo.Size = new System.Drawing.Size(85, 23);
            this.infoPrdtNo.TabIndex = 14;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(397, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 18);
            this.label17.TabIndex = 299;
            this.label17.Text = "货号";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoArriveCountry
            // 
            this.infoArriveCountry.Location = new System.Drawing.Point(316, 127);
            this.infoArriveCountry.Name = "infoArriveCountry";
            this.infoArriveCountry.Size = new System.Drawing.Size(116, 23);
            this.infoArriveCountry.TabIndex = 18;
            // 
            // infoVerNo
            // 
            this.infoVerNo.Location = new System.Drawing.Point(316, 98);
            this.infoVerNo.Name = "infoVerNo";
            this.infoVerNo.Size = new System.Drawing.Size(80, 23);
            this.infoVerNo.TabIndex = 13;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(272, 128);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 18);
            this.label16.TabIndex = 296;
            this.label16.Text = "目的国";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(272, 99);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 18);
            this.label15.TabIndex = 295;
            this.label15.Text = "版本号";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoUnitName2
            // 
            this.infoUnitName2.Location = new System.Drawing.Point(206, 126);
            this.infoUnitName2.Name = "infoUnitName2";
            this.infoUnitName2.ReadOnly = true;
            this.infoUnitName2.Size = new System.Drawing.Size(66, 23);
            this.infoUnitName2.TabIndex = 17;
            // 
            // infoUnitName1
            // 
            this.infoUnitName1.Location = new System.Drawing.Point(206, 97);
            this.infoUnitName1.Name = "infoUnitName1";
            this.infoUnitName1.ReadOnly = true;
            this.infoUnitName1.Size = new System.Drawing.Size(66, 23);
            this.infoUnitName1.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(147, 128);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 18);
            this.label14.TabIndex = 292;
            this.label14.Text = "第二单位";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(147, 98);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 18);
            this.label13.TabIndex = 291;
            this.label13.Text = "法定单位";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoQty2
            // 
            this.infoQty2.Location = new System.Drawing.Point(70, 126);
            this.infoQty2.Name = "infoQty2";
            this.infoQty2.ReadOnly = true;
            this.infoQty2.Size = new System.Drawing.Size(76, 23);
            this.infoQty2.TabIndex = 16;
            // 
            // infoQtyConv
            // 
            this.infoQtyConv.Location = new System.Drawing.Point(70, 97);
            this.infoQtyConv.Name = "infoQtyConv";
            this.infoQtyConv.Size = new System.Drawing.Size(76, 23);
            this.infoQtyConv.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 128);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 18);
            this.label12.TabIndex = 288;
            this.label12.Text = "第二数量";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(7, 98);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 18);
            this.label11.TabIndex = 287;
            this.label11.Text = "法定数量";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoTradeCurr
            // 
            this.infoTradeCurr.Location = new System.Drawing.Point(579, 68);
            this.infoTradeCurr.Name = "infoTradeCurr";
            this.infoTradeCurr.Size = new System.Drawing.Size(95, 23);
            this.infoTradeCurr.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(542, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 18);
            this.label10.TabIndex = 285;
            this.label10.Text = "币制";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoTradeTotal
            // 
            this.infoTradeTotal.Location = new System.Drawing.Point(432, 66);
            this.infoTradeTotal.Name = "infoTradeTotal";
            this.infoTradeTotal.Size = new System.Drawing.Size(110, 23);
            this.infoTradeTotal.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(397, 69);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 18);
            this.label9.TabIndex = 283;
            this.label9.Text = "总价";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoDeclPrice
            // 
            this.infoDeclPrice.Location = new System.Drawing.Point(316, 67);
            this.infoDeclPrice.Name = "infoDeclPrice";
            this.infoDeclPrice.Size = new System.Drawing.Size(80, 23);
            this.infoDeclPrice.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(281, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 18);
            this.label8.TabIndex = 281;
            this.label8.Text = "单价";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoUnitName
            // 
            this.infoUnitName.Location = new System.Drawing.Point(207, 67);
            this.infoUnitName.Name = "infoUnitName";
            this.infoUnitName.Size = new System.Drawing.Size(66, 23);
            this.infoUnitName.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(147, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 18);
            this.label7.TabIndex = 279;
            this.label7.Text = "申报单位";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoQty
            // 
            this.infoQty.Location = new System.Drawing.Point(70, 67);
            this.infoQty.Name = "infoQty";
            this.infoQty.Size = new System.Drawing.Size(76, 23);
            this.infoQty.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(7, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 18);
            this.label6.TabIndex = 257;
            this.label6.Text = "申报数量";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoComment
            // 
            this.infoComment.Location = new System.Drawing.Point(268, 37);
            this.infoComment.Name = "infoComment";
            this.infoComment.Size = new System.Drawing.Size(406, 23);
            this.infoComment.TabIndex = 5;
            // 
            // infoGName
            // 
            this.infoGName.Location = new System.Drawing.Point(70, 37);
            this.infoGName.Name = "infoGName";
            this.infoGName.Size = new System.Drawing.Size(138, 23);
            this.infoGName.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(208, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 18);
            this.label5.TabIndex = 254;
            this.label5.Text = "规格型号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 18);
            this.label4.TabIndex = 253;
            this.label4.Text = "商品名称";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCodeS
            // 
            this.infoCodeS.Location = new System.Drawing.Point(548, 8);
            this.infoCodeS.Name = "infoCodeS";
            this.infoCodeS.Size = new System.Drawing.Size(126, 23);
            this.infoCodeS.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(491, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 251;
            this.label3.Text = "附加编码";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCodeT
            // 
            this.infoCodeT.Location = new System.Drawing.Point(268, 8);
            this.infoCodeT.Name = "infoCodeT";
            this.infoCodeT.Size = new System.Drawing.Size(217, 23);
            this.infoCodeT.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(213, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 18);
            this.label2.TabIndex = 249;
            this.label2.Text = "商品编码";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoContrItem
            // 
            this.infoContrItem.Location = new System.Drawing.Point(48, 8);
            this.infoContrItem.Name = "infoContrItem";
            this.infoContrItem.ReadOnly = true;
            this.infoContrItem.Size = new System.Drawing.Size(49, 23);
            this.infoContrItem.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "序号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(103, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 18);
            this.label20.TabIndex = 303;
            this.label20.Text = "项号";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoItemNo
            // 
            this.infoItemNo.Location = new System.Drawing.Point(141, 8);
            this.infoItemNo.Name = "infoItemNo";
            this.infoItemNo.ReadOnly = true;
            this.infoItemNo.Size = new System.Drawing.Size(67, 23);
            this.infoItemNo.TabIndex = 304;
            // 
            // frmHSDecFormDetailEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 227);
            this.Name = "frmHSDecFormDetailEdit";
            this.Text = "编辑归并后报关单";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoOriginCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDutyMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoPrdtNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoArriveCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoVerNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnitName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnitName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQtyConv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTradeCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTradeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoDeclPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnitName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoGName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCodeS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCodeT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoContrItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoItemNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
