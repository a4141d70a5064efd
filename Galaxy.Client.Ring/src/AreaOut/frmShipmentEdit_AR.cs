/*
 * Drives a modal editor for one shipment record: ShowForm takes the shipment id, InitEvent wires
 * toolbar buttons and the flag handler, InitForm binds lookup lists and number and date formats,
 * and LoadData fills the header controls and the ShipmentDetail grid from the database views. The
 * shared _id field decides the mode. When it is empty, no save, HSIQ or detail buttons are added
 * and LoadData loads nothing. SaveData checks the header through VerifyData and serializes it to
 * XML for an update procedure. EditDetail opens the detail form for the active grid row and
 * reloads everything after an OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using Galaxy.Client.NebulaCommon.Enums;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.NebulaCommon.FormBase;
using Galaxy.Client.NebulaCommon.Schema;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Ring.Common;
using Galaxy.Client.Environment.ControlExtend;

namespace Galaxy.Client.Ring.AreaOut
{
	/// <summary>
	/// AreaOut端口的shipment
	/// </summary>
	public partial class frmShipmentEdit_AR : frmBaseEdit
	{
		#region common function region
		public frmShipmentEdit_AR()
		{
			InitializeComponent();
		}

		private string _id = "";

		/// <summary>
		/// Expects at least one argument, with the shipment id in args[0]. The order matters:
		/// events are wired before InitForm and LoadData set control values, so any
		/// SelectionChanged those raise already relabels the fields. If LoadData fails, the dialog
		/// is never shown and Cancel is returned.
		/// </summary>
		public override DialogResult ShowForm(params string[] args)
		{
			_id = args[0];

			InitEvent();
			InitForm();
			if (!LoadData())
			{ return DialogResult.Cancel; }
			return this.ShowDialog();
		}
		#endregion

		#region form events region
		#region init Event
		private void InitEvent()
		{
			// Every edit action depends on an existing shipment. The flag handler below is
			// attached in both modes.
			if (!string.IsNullOrEmpty(_id))
			{
				AddButton(App.LanguageText("保存", "Save"), new Action(() =>
				{
					SaveData();
				}));
				AddButton(App.LanguageText("创建关务建议书", "Generate HSIQ form"), CreateHSIQForm);
				AddButton(App.LanguageText("撤销创建关务建议书", "Undo generate HSIQ form"), CreateHSIQFormUndo);

				tbrDetails.ExAddButton("btnEditDetails", App.LanguageText("编辑", "Edit"), new Action(() => { EditDetail(); }));
				// Exports the bound ShipmentDetail table, not the grid's visible view, so hidden
				// columns such as 产品ID go out as well.
				tbrDetails.ExAddButton("btnExportDetails", App.LanguageText("导出到excel", "Export to excel"), new Action(() => { Galaxy.Client.Environment.ControlExtend.DataTableHelper.EXExportToExcel(ds.Tables["ShipmentDetail"]); }));
				this.ultGrid.DoubleClickRow += (e, s) =>
				{
					EditDetail();
				};
			}

			this.infoJingChuKouBiaoZhi.SelectionChanged += infoJingChuKouBiaoZhi_SelectionChanged;
		}

		/// <summary>
		/// Runs the HSIQ procedure for this shipment only. A failure is shown to the user and
		/// swallowed, and the form's data is not reloaded afterwards.
		/// </summary>
		private void CreateHSIQForm()
		{
			try
			{
				DBNebula.ExecProc("neb.p_Shipment_CreateHSIQForm", new string[] { "@id" }, new string[] { _id });
				App.ShowInfo(App.LanguageText("完成创建关务建议书。", "Generated HSIQ from."));
			}
			catch (Exception e)
			{
				App.ShowError(e.Message);
			}
		}

		private void CreateHSIQFormUndo()
		{
			try
			{
				DBNebula.ExecProc("neb.p_Shipment_CreateHSIQFormUndo", new string[] { "@id" }, new string[] { _id });
				App.ShowInfo(App.LanguageText("完成撤销创建关务建议书。", "Undid generate HSIQ form."));
			}
			catch (Exception e)
			{
				App.ShowError(e.Message);
			}
		}

		/// <summary>
		/// Relabels the customs, country, district and port captions to match the import/export
		/// flag. Codes other than 401, 402 and 403 leave the current captions unchanged. A null
		/// value exits early, so clearing the combo keeps the last captions.
		/// </summary>
		private void infoJingChuKouBiaoZhi_SelectionChanged(object sender, EventArgs e)
		{
			if (infoJingChuKouBiaoZhi.Value == null)
			{ return; }

			string IEFlagCode = infoJingChuKouBiaoZhi.Value.ToString();
			switch (IEFlagCode)
			{
				case "401": //export

					label4.Text = App.LanguageText("出境口岸", "CUSTOMS");
					label10.Text = App.LanguageText("运抵国(地区)", "Country");
					label12.Text = App.LanguageText("境内货源地", "District");
					label11.Text = App.LanguageText("指运港", "Port");				
					break;

				case "402": //import
				case "403":

					label4.Text = App.LanguageText("进口口岸", "CUSTOMS");
					label10.Text = App.LanguageText("启运国(地区)", "Country");
					label12.Text = App.LanguageText("境内目的地", "District");
					label11.Text = App.LanguageText("装货港", "Port");
					break;
			}
		}

		/// <summary>
		/// Binds every lookup combo and sets number precision and date formats. It must run before
		/// LoadData, because the values that LoadData sets are resolved against these lists.
		/// </summary>
		private void InitForm()
		{
			this.infoJingChuKouBiaoZhi.EXHST_IEFlag(IEFlagType.IEHJ, true);
			// The flag is always read-only here. It only changes when the loaded record sets it.
			this.infoJingChuKouBiaoZhi.ReadOnly = true;
			this.infoDailiGongSi.EXToCustomer(true);
			this.infoKouAn.EXHST_CUSTOMS_SUB(true);
			this.infoMaoYiGuo.EXHST_COUNTRY(true);
			this.infoQiYunGuo.EXHST_COUNTRY(true);
			this.infoJinNeiMuDiDi.EXHST_DISTRICT(true);
			this.infoYunShuFangShi.EXHST_TRANSF(true);
			this.infoBaoZhuangZhongLei.EXHST_WRAP_TYPE(true);
			this.infoJianShu.EXToInt(6);
			this.infoChengJiaoFangShi.EXHST_TRANSAC(true);

			this.infoNW.EXToDouble(8, 4);
			this.infoGW.EXToDouble(8, 4);
			this.infoCube.EXToDouble(8, 4);
			this.infoXiangShu.EXToInt(6);
			this.infoTuoPanShu.EXToInt(6);
			this.infoJiZhuangXiangShu.EXToInt(6);
			this.infoQty.EXToDouble(8, 4);
			this.infoCurrency.EXHST_CURRENCY(true);
			this.infoAmount.EXToDouble(8, 2);
			this.infoDeclCurrency.EXHST_CURRENCY(true);

			// The four ETA/ATA/ETD/ATD editors are cleared before they are switched to date mode,
			// so a new form starts with them empty.
			this.infoETA.EXSetValue(null);
			this.infoATA.EXSetValue(null);
			this.infoETD.EXSetValue(null);
			this.infoATD.EXSetValue(null);

			this.infoETA.EXToDateTime();
			this.infoATA.EXToDateTime();
			this.infoETD.EXToDateTime();
			this.infoATD.EXToDateTime();

			this.ultGrid.EXSetGridNormalStyle(true, false);
			// The column names in these strings must match the ShipmentDetail DataTable columns
			// built in InitializeComponent. "数量,4,金额,2" pairs each name with its precision.
			this.ultGrid.EXSetColumnNumeric("数量,4,金额,2,单价,4,净重,6");
			this.ultGrid.EXSetColumnDate("有效期,发票日期");
			this.ultGrid.EXSetColumnHidden("委托单ID,委托单明细ID,产品ID,单价,原产地代码");
			this.ultGrid.EXSetColumnSummary(true, "数量,金额,净重");
			this.ultGrid.EXSetColumnAligmentToCenter("有效期,发票日期");
			// Fetches the unit table once and shares it as the value list for three grid columns.
			// Each cell then shows a unit name while it keeps the code.
			DataTable unit = DBNebula.GetDataTable("SELECT UNIT_NAME,UNIT_CODE FROM hst.UNIT ORDER BY DisplayOrder", 30);
			this.ultGrid.EXSetColumnValueList("自定义8", unit);
			this.ultGrid.EXSetColumnValueList("自定义11", unit);
			this.ultGrid.EXSetColumnValueList("自定义6", unit);

			if (this._id != "")
			{
				this.infoJingChuKouBiaoZhi.ReadOnly = true;
				this.infoDailiGongSi.EXSetReadOnly();
			}
			infoDeparturePickUpDT.EXToDateTime();
			infoNoticeReceiveDT.EXToDateTime();
			infoNoticeEffectiveDT.EXToDateTime();
			infoArriveWHDT.EXToDateTime();
		}
		#endregion

		/// <summary>
		/// Fills the carrier and goods-category suggestion lists from this customer's earlier
		/// shipments. Carrier covers creation times from two months ago up to now; goods category
		/// covers the past year. Both lists hold distinct, non-null values sorted by name.
		/// </summary>
		private void InitCustomerData(int customerID)
		{
			#region carrier data
			{
				DateTime now = DateTime.Now;
				string now_s = now.ToString("yyyy-MM-dd HH:mm:ss");
				string p1years_s = now.AddMonths(-2).ToString("yyyy-MM-dd HH:mm:ss");

				infoCarrier.EXFromSql(string.Format(
					@"select distinct 货运公司 from neb.v_Shipment_AreaOut    where 客户ID = {2} and 货运公司 is not null and        创建时间 <= '{0}' and 创建时间 >= '{1}'    order by 货运公司", now_s, p1years_s, customerID),
					"货运公司", "货运公司", true);

				// Default style allows free text as well as picking from the list. SaveData writes
				// infoCarrier.Text, so a newly typed carrier is saved as typed.
				this.infoCarrier.DropDownStyle = DropDownStyle.Default;
			}
			#endregion

			#region goods category  data
			{
				DateTime now = DateTime.Now;
				string now_s = now.ToString("yyyy-MM-dd HH:mm:ss");
				string p1years_s = now.AddYears(-1).ToString("yyyy-MM-dd HH:mm:ss");

				infoGoodsCategory.EXFromSql(string.Format(
					"select distinct 货物类型 from neb.v_Shipment_AreaOut    where 客户ID = {2} and 货物类型 is not null and        创建时间 <= '{0}' and 创建时间 >= '{1}'    order by 货物类型", now_s, p1years_s, customerID),
					"货物类型", "货物类型", true);

				infoGoodsCategory.DropDownStyle = DropDownStyle.Default;
			}
			#endregion
		}

		#region load save data
		/// <summary>
		/// Returns true with nothing loaded when _id is blank. Any parse, query or missing-record
		/// error is shown and turns into false.
		/// </summary>
		private bool LoadData()
		{
			try
			{
				int customerID = 0;
				if (!string.IsNullOrWhiteSpace(_id))
				{
					long shipmentID = long.Parse(_id);
					DataTable head = DBNebula.GetDataTable(string.Format("SELECT * FROM neb.v_Shipment_AreaOut WHERE 委托单ID={0}", shipmentID));

					// Zero rows or more than one row is treated as a missing shipment. The throw
					// lands in the catch below, so ShowForm returns Cancel.
					if (head.Rows.Count != 1)
					{ throw new Exception(App.LanguageText("委托单记录不存在!", "Shipment is not exsisted!")); }
					DataRow drHead = head.Rows[0];
					customerID = int.Parse(drHead["客户ID"].ToString());
					// The customer id from the header row scopes the suggestion lists. It is
					// loaded before the carrier and goods-category text is set at the end of this
					// block.
					InitCustomerData(customerID);

					this.infoShipmentID.EXSetValue(_id);
					this.infoJingChuKouBiaoZhi.EXSetValue(drHead, "进出口标识ID");
					this.info客户.EXSetValue(drHead, "客户名称", "客户id");
					this.infoDailiGongSi.EXSetValue(drHead, "代理公司", "代理公司ID");
					this.infoShipmentNo.EXSetValue(drHead, "委托单编号");
					this.infoCustomerBussinessNo.EXSetValue(drHead, "客户业务编号");
					this.infoKouAn.EXSetValue(drHead, "进出口口岸代码");
					this.infoMaoYiGuo.EXSetValue(drHead, "贸易国地区代码");
					this.infoQiYunGuo.EXSetValue(drHead, "启运运抵国地区代码");
					// The port list depends on both the customer and the flag. It has to be built
					// after the flag value is set above and before the port code is assigned on
					// the next line, or that code would not be found in the list.
					this.infoZhuangHuoGang.EXHST_PORT(customerID, Convert.ToInt32(this.infoJingChuKouBiaoZhi.Value), true);
					this.infoZhuangHuoGang.EXSetValue(drHead, "装货指运港代码");
					this.infoJinNeiMuDiDi.EXSetValue(drHead, "境内目的地货源地代码");
					this.infoYunShuFangShi.EXSetValue(drHead, "运输方式代码");
					this.infoYunShuGongJu.EXSetValue(drHead, "运输工具名称");
					this.infoZongYunDanHao.EXSetValue(drHead, "总运单号");
					this.infoFengYunDanHao.EXSetValue(drHead, "分运单号");
					this.infoChengJiaoFangShi.EXSetValue(drHead, "成交方式代码");
					this.infoBaoZhuangZhongLei.EXSetValue(drHead, "包装种类代码");
					this.infoJianShu.EXSetValue(drHead, "件数");
					this.infoNW.EXSetValue(drHead, "净重");
					this.infoGW.EXSetValue(drHead, "毛重");
					this.infoCube.EXSetValue(drHead, "体积");
					this.infoXiangShu.EXSetValue(drHead, "箱数");
					this.infoTuoPanShu.EXSetValue(drHead, "托盘数");
					this.infoJiZhuangXiangShu.EXSetValue(drHead, "集装箱数");
					this.infoQty.EXSetValue(drHead, "数量");
					// Currency combos, the carrier and the goods category are set by text rather
					// than by value. SaveData likewise writes their Text.
					this.infoCurrency.EXSetText(drHead, "货币");
					this.infoAmount.EXSetValue(drHead, "金额");
					this.infoDeclCurrency.EXSetText(drHead, "申报货币");

					this.infoETD.EXSetValue(drHead, "ETD");
					this.infoATD.EXSetValue(drHead, "ATD");
					this.infoETA.EXSetValue(drHead, "ETA");
					this.infoATA.EXSetValue(drHead, "ATA");

					this.infoRemark.EXSetValue(drHead, "备注");
					this.infoCusDef1.EXSetValue(drHead, "自定义1");
					this.infoCusDef2.EXSetValue(drHead, "自定义2");
					this.infoCusDef3.EXSetValue(drHead, "自定义3");
					this.infoCusDef4.EXSetValue(drHead, "自定义4");
					this.infoCusDef5.EXSetValue(drHead, "自定义5");
					this.infoCusDef6.EXSetValue(drHead, "自定义6");
					this.infoCarrier.EXSetText(drHead, "货运公司");
					this.infoBLNo.EXSetValue(drHead, "海运提单号");
					this.infoDeparturePickUpDT.EXSetValue(drHead, "装运提货时间");
					this.infoNoticeReceiveDT.EXSetValue(drHead, "预报收到时间");
					this.infoNoticeEffectiveDT.EXSetValue(drHead, "预报生效时间");
					this.infoArriveWHDT.EXSetValue(drHead, "到达仓库时间");
					this.infoGoodsCategory.EXSetText(drHead, "货物类型");

					// Refills the detail table bound to ultGrid, ordered by 序号. Because EditDetail
					// calls LoadData again, this runs on each reload as well.
					Galaxy.Client.NebulaCommon.ControlExtend.DataTableHelper.EXFill(ds.Tables["ShipmentDetail"], "neb.v_ShipmentDetail", "委托单ID=" + shipmentID, "序号");

					statusBar.Visible = true;
					infoStatus1.Text = string.Format(App.LanguageText("创建:", "Create:") + " {0} {1}", Galaxy.Client.NebulaCommon.User.GetUserName(drHead["创建人"].ToString()), drHead["创建时间"]);
					infoStatus2.Text = string.Format(App.LanguageText("更新:", "Update:") + " {0} {1}", Galaxy.Client.NebulaCommon.User.GetUserName(drHead["最后更新人"].ToString()), drHead["最后更新时间"]);
				}
				return true;
			}
			catch (Exception err)
			{
				App.ShowError(err.Message);
				return false;
			}
		}

		/// <summary>
		/// Any exception from the permission check, VerifyData or the procedure is shown, and the
		/// dialog stays open with its edits. Only a run without errors sets DialogResult to OK,
		/// which closes the modal form.
		/// </summary>
		private void SaveData()
		{
			try
			{
				#region check can edit & verify value
				User.HasPermission("");
				VerifyData();
				#endregion

				#region gen data
				xmlHelper xh = new xmlHelper();
				xh.Start();

				// The customer and agent ids come from the controls' Tag, which the EXSetValue
				// overloads with an id column fill during LoadData.
				xh.WriteElementString("客户ID", info客户.Tag);
				xh.WriteElementString("委托单编号", this.infoShipmentNo.Value);
				xh.WriteElementString("客户业务编号", this.infoCustomerBussinessNo.Value);
				xh.WriteElementString("代理公司ID", infoDailiGongSi.Tag);
				xh.WriteElementString("代理公司", infoDailiGongSi.Value);
				xh.WriteElementString("进出口标识ID", this.infoJingChuKouBiaoZhi.Value);
				xh.WriteElementString("进出口口岸代码", this.infoKouAn.Value);
				xh.WriteElementString("进出口口岸", this.infoKouAn.Text);
				xh.WriteElementString("运输方式代码", this.infoYunShuFangShi.Value);
				xh.WriteElementString("运输方式", this.infoYunShuFangShi.Text);
				xh.WriteElementString("运输工具名称", this.infoYunShuGongJu.Value);
				xh.WriteElementString("总运单号", this.infoZongYunDanHao.Value);
				xh.WriteElementString("分运单号", this.infoFengYunDanHao.Value);
				xh.WriteElementString("成交方式代码", this.infoChengJiaoFangShi.Value);
				xh.WriteElementString("成交方式", this.infoChengJiaoFangShi.Text);
				xh.WriteElementString("包装种类代码", this.infoBaoZhuangZhongLei.Value);
				xh.WriteElementString("包装种类", this.infoBaoZhuangZhongLei.Text);
				xh.WriteElementString("件数", this.infoJianShu.Value);
				xh.WriteElementString("净重", this.infoNW.Value);
				xh.WriteElementString("毛重", this.infoGW.Value);
				xh.WriteElementString("体积", this.infoCube.Value);
				xh.WriteElementString("箱数", this.infoXiangShu.Value);
				xh.WriteElementString("托盘数", this.infoTuoPanShu.Value);
				xh.WriteElementString("集装箱数", this.infoJiZhuangXiangShu.Value);
				xh.WriteElementString("贸易国地区代码", this.infoMaoYiGuo.Value);
				xh.WriteElementString("贸易国地区", this.infoMaoYiGuo.Text);
				xh.WriteElementString("启运运抵国地区代码", this.infoQiYunGuo.Value);
				xh.WriteElementString("启运运抵国地区", this.infoQiYunGuo.Text);
				xh.WriteElementString("装货指运港代码", this.infoZhuangHuoGang.Value);
				xh.WriteElementString("装货指运港", this.infoZhuangHuoGang.Text);
				xh.WriteElementString("境内目的地货源地代码", this.infoJinNeiMuDiDi.Value);
				xh.WriteElementString("境内目的地货源地", this.infoJinNeiMuDiDi.Text);
				xh.WriteElementString("货运公司", this.infoCarrier.Text);
				xh.WriteElementString("备注", this.infoRemark.Value);
				xh.WriteElementString("自定义1", this.infoCusDef1.Value);
				xh.WriteElementString("自定义2", this.infoCusDef2.Value);
				xh.WriteElementString("自定义3", this.infoCusDef3.Value);
				xh.WriteElementString("自定义4", this.infoCusDef4.Value);
				xh.WriteElementString("自定义5", this.infoCusDef5.Value);
				xh.WriteElementString("自定义6", this.infoCusDef6.Value);

				xh.WriteElementString("ETD", this.infoETD.Value);
				xh.WriteElementString("ATD", this.infoATD.Value);
				xh.WriteElementString("ETA", this.infoETA.Value);
				xh.WriteElementString("ATA", this.infoATA.Value);

				xh.WriteElementString("申报货币", this.infoDeclCurrency.Text);
				xh.WriteElementString("海运提单号", this.infoBLNo.Value);
				xh.WriteElementString("装运提货时间", this.infoDeparturePickUpDT.Value);
				xh.WriteElementString("预报收到时间", this.infoNoticeReceiveDT.Value);
				xh.WriteElementString("预报生效时间", this.infoNoticeEffectiveDT.Value);
				xh.WriteElementString("到达仓库时间", this.infoArriveWHDT.Value);
				xh.WriteElementString("货物类型", this.infoGoodsCategory.Text);

				xh.Finish();

				string xmlData = xh.GetXml();
				#endregion

				// The update runs only for an existing shipment, with the module fixed to "ring".
				// With an empty _id, the XML is built but never sent, yet the dialog still closes
				// with OK.
				if (!string.IsNullOrWhiteSpace(this._id))
				{
					DBNebula.DB.ProcForNonQueryWithUserID("neb.p_Shipment_UpdateHead",
						new string[] { "@id", "@module", "@xmldata" }, new string[] { this._id, "ring", xmlData });
				}

				this.DialogResult = DialogResult.OK;
			}
			catch (Exception err)
			{
				App.ShowError(err.Message);
				return;
			}
		}

		/// <summary>
		/// Each check stops the save by throwing, and SaveData shows the message. The generic
		/// fields are checked first, then the fields that depend on the flag.
		/// </summary>
		private void VerifyData()
		{
			this.infoJingChuKouBiaoZhi.EXCheckEmpty(App.LanguageText("请设置进出口标识", "IEFlag cannot empty."));
			this.infoDailiGongSi.EXCheckEmpty(App.LanguageText("请设置代理公司", "Agent cannot empty."), false);
			this.infoMaoYiGuo.EXCheckEmpty(App.LanguageText("请设置贸易国(地区)", "Trade country cannot empty."));
			this.infoYunShuFangShi.EXCheckEmpty(App.LanguageText("请设置运输方式", "TRAF cannot empty."));
			this.infoChengJiaoFangShi.EXCheckEmpty(App.LanguageText("请设置成交方式", "Trans mode cannot empty."));
			this.infoBaoZhuangZhongLei.EXCheckEmpty(App.LanguageText("请设置包装种类", "Wrap cannot empty."));

			// This runs after the flag's empty check. For export (401), customs, country and
			// district are required. For import (402 or 403), the port is also required.
			switch (this.infoJingChuKouBiaoZhi.Value.ToString())
			{
				case "401": //export

					this.infoKouAn.EXCheckEmpty(App.LanguageText("请设置出境口岸", "CUSTOMS cannot empty."));
					this.infoQiYunGuo.EXCheckEmpty(App.LanguageText("请设置运抵国(地区)", "Country cannot empty."));
					this.infoJinNeiMuDiDi.EXCheckEmpty(App.LanguageText("请设置境内货源地", "District cannot empty."));
					break;

				case "402": //import
				case "403":

					this.infoKouAn.EXCheckEmpty(App.LanguageText("请设置进口口岸", "CUSTOMS cannot empty."));
					this.infoQiYunGuo.EXCheckEmpty(App.LanguageText("请设置启运国(地区)", "Country cannot empty."));
					this.infoJinNeiMuDiDi.EXCheckEmpty(App.LanguageText("请设置境内目的地", "District cannot empty."));
					this.infoZhuangHuoGang.EXCheckEmpty(App.LanguageText("请设置装货港", "Port cannot empty."));

					break;
			}


			// A header cannot be saved while the ShipmentDetail grid has no rows.
			if (this.ultGrid.Rows.Count == 0)
			{ throw new Exception(App.LanguageText("请先导入委托单明细信息", "Please import detail data first")); }


		}

		/// <summary>
		/// Does nothing without a loaded shipment or an active row. The detail form receives the
		/// hidden 委托单明细ID cell text as its id.
		/// </summary>
		private void EditDetail()
		{
			if (_id == "" || this.ultGrid.ActiveRow == null)
			{ return; }

			using (frmShipmentDetailEdit_AR onef = new frmShipmentDetailEdit_AR())
			{
				string id = this.ultGrid.ActiveRow.Cells["委托单明细ID"].Text;
				if (onef.ShowForm(new string[] { id }) != DialogResult.OK)
				{ return; }

				// Reloads both the header and the details after an OK from the detail form, which
				// also resets any unsaved header edits to the stored values. The false result on
				// error is ignored, because LoadData has already shown the message.
				LoadData();
			}
		}

		#endregion
		#endregion
	}
}
