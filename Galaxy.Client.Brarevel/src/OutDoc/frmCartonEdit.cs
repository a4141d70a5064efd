/*
 * Edits one carton. ShowForm takes the carton ID, formats the grid and numeric editors, adds
 * toolbar buttons, then loads the carton header from v_wmsCarton into the editors and its detail
 * lines from v_wmsCartonDetail into the CartonDetail table that the grid is bound to, and only
 * then shows the form modally. Saving packs the editable header fields into a Carton XML element
 * and passes it, with the carton ID, to p_wmsCarton_Update. The customer and company IDs are kept
 * in the Tag of their read-only editors, and the print buttons read the customer ID from there, so
 * they rely on LoadData having run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms ;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
using DALRITRA.WH.GuangDong.Invoice;


namespace Galaxy.Client.Brarevel.OutDoc
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmCartonEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Carton key as passed to ShowForm; an empty value means nothing is loaded and the form
        /// opens blank.
        /// </summary>
        String CartonID="";
        /// <summary>
        /// True when the loaded carton has a non-empty 装车单ID; its only use is to disable Save.
        /// </summary>
        private bool _confirmed;

        public frmCartonEdit()
        {
            InitializeComponent();
        }

        #region Init
        /// <summary>
        /// args[0] must exist, or indexing it throws. Returns Cancel without showing the dialog
        /// when LoadData fails; otherwise returns the dialog's result, which is OK after a
        /// successful save.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            CartonID = args[0];

            InitForm();
            // Must run before LoadData, which looks up the 保存 button that this call adds.
            InitEvent();

            if (!LoadData()) return DialogResult.Cancel;

            return  base.ShowDialog();
        }


        private void InitForm()
        {
            ultGridHelper.GXSetColumnSummary(ultGrid, true, "数量");
            ultGridHelper.GXSetGridNormalStyle(ultGrid);
            // The two ID columns stay in the bound table but are hidden from view.
            ultGridHelper.GXSetColumnHidden(ultGrid, "箱子ID,分配ID");
            ultNumericEdtiorHelper.GXToDouble(infoGrossWeight);
            ultNumericEdtiorHelper.GXToDouble(infoNetWeight);
            ultNumericEdtiorHelper.GXToInt(infoPiece);
        }

        private void InitEvent()
        {
            AddButton("保存", () => { SaveData(); });
            ultGridHelper.GXBindPerformActionKeyDown(ultGrid);

            AddButton("打印装箱单", () =>
            {
                // Only customer ID 8109 has print handling; for any other customer the click does
                // nothing. The edited text of 客户自定义2 is read, not the saved value: "A" selects
                // PrintCarton_DALRITRA, and any other value selects the DCTransfer variant.
                switch ((infoCustomer.Tag as String))
                {
                    case "8109":
                        if (infoCus2.Text == "A")
                        {
                            CartonHelper.PrintCarton_DALRITRA(infoCartonID.Text);
                        }
                        else
                        {
                            CartonHelper.PrintCarton_DALRITRA_DCTransfer(infoCartonID.Text);
                        }             
                        break;
                }
            });

            AddButton("打印装箱单明细", () =>
            {
                switch ((infoCustomer.Tag as String))
                {
                    case "8109":
                        // The detail print exists only for customer 8109 with 客户自定义2 equal to "A";
                        // every other case is silently skipped.
                        if (infoCus2.Text == "A")
                        {
                            CartonHelper.PrintCartonDetail_DALRITRA(infoCartonID.Text);
                        }
                        break;
                }
            });
        }

        #endregion

        #region private functions
        private bool LoadData()
        {
            try
            {
                // An empty ID skips all queries and returns true, so the form opens with blank
                // editors and Save left enabled.
                if (CartonID == "") return true;
                int cartonKey;
                // The ID is parsed to an int before it is formatted into the SQL, so only a number
                // reaches the query; "12a" fails here and reports 记录不存在.
                if (!int.TryParse(CartonID, out cartonKey)) throw new Exception("记录不存在 !");
                string SQL加载单头 = String.Format("select * from v_wmsCarton where 箱子ID={0}", cartonKey);
                DataTable dt = SQL.GetDataTable(SQL加载单头);
                // Both zero rows and more than one row are reported as a missing record.
                if (dt.Rows.Count != 1) throw new Exception("记录不存在 !");

                DataRow r = dt.Rows[0];
                //单头
                infoCartonID.Value = r["箱子ID"].ToString();
                infoCreateUser.Value = r["创建人"].ToString();
                infoCreateDT.Value = r["创建时间"].ToString();
                infoTruckID.Value = r["装车单ID"].ToString();
                infoBelongCompany.Tag = r["所属公司ID"].ToString();
                infoBelongCompany.Value = r["所属公司"].ToString(); ;
                infoCustomer.Tag = r["客户ID"].ToString();
                infoCustomer.Value = r["客户名称"].ToString(); ;
                infoCustomerCartonNo.Value = r["客户箱号"].ToString();
                infoDesc.Value = r["描述"].ToString();
                infoPiece.Value = r["件数"].ToString();
                infoNetWeight.Value = r["净重"].ToString();
                infoGrossWeight.Value = r["毛重"].ToString();
                infoCus1.Value = r["客户自定义1"].ToString();
                infoCus2.Value = r["客户自定义2"].ToString();
                infoCus3.Value = r["客户自定义3"].ToString();
                infoCus4.Value = r["客户自定义4"].ToString();
                infoRemark.Value = r["备注"].ToString();
                infoShipToSiteNo.Value = r["目的地_位置"].ToString();
                infoShipToCountry.Value = r["目的地_国家"].ToString();
                infoShipToProvince.Value = r["目的地_省份"].ToString();
                infoShipToCity.Value = r["目的地_城市"].ToString();
                infoShipToPostcode.Value = r["目的地_邮编"].ToString();
                infoShipToAddr1.Value = r["目的地_地址1"].ToString();
                infoShipToAddr2.Value = r["目的地_地址2"].ToString();

                _confirmed = r["装车单ID"].ToString() != ""; //有装车单ID表示已确认            

                //明细
                SQL.QueryData(ds, "CartonDetail", "v_wmsCartonDetail", "箱子ID=" + cartonKey, "", true);
                tspMain.Items["保存"].Enabled = !_confirmed;

                return true;
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
                return false;
            }
        }

        private void SaveData()
        {
            try
            {
                App.HasPermissionWithException("Brarevel.OutDoc.新建编辑删除");

                // Only the editable fields are written; customer, company, creator and truck ID
                // are not sent.
                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.ElementStart("Carton");
                xh.WriteElementString("CustomerCartonNo", this.infoCustomerCartonNo);
                xh.WriteElementString("Description", this.infoDesc);
                xh.WriteElementString("Piece", this.infoPiece);
                xh.WriteElementString("GrossWeight", this.infoGrossWeight);
                xh.WriteElementString("NetWeight", this.infoNetWeight);
                xh.WriteElementString("ShipToSiteNo", this.infoShipToSiteNo);
                xh.WriteElementString("ShipToCountry", this.infoShipToCountry);
                xh.WriteElementString("ShipToProvince", this.infoShipToProvince);
                xh.WriteElementString("ShipToCity", this.infoShipToCity);
                xh.WriteElementString("ShipToPostCode", this.infoShipToPostcode);
                xh.WriteElementString("ShipToAddressPart1", this.infoShipToAddr1);
                xh.WriteElementString("ShipToAddressPart2", this.infoShipToAddr2);
                xh.WriteElementString("CusDef1", this.infoCus1);
                xh.WriteElementString("CusDef2", this.infoCus2);
                xh.WriteElementString("CusDef3", this.infoCus3);
                xh.WriteElementString("CusDef4", this.infoCus4);
                xh.WriteElementString("Remark", this.infoRemark);
                xh.ElementFinish();
                xh.Finish();
                string xml = xh.GetXml();

                // The database update runs only when a carton ID is shown; with an empty ID this
                // branch just clears outID.
                if (infoCartonID.Text == string.Empty)
                {
                    //新增
                    outID = "";
                }
                else
                {
                    //修改
                    SQL.ExecProc2("p_wmsCarton_Update", infoCartonID.Text, xml);
                }

                Base.ShowInfo("保存完毕! ");
                // Setting DialogResult closes the modal dialog and becomes ShowForm's return
                // value; an exception skips this line, so the dialog stays open after the message.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowInfo(ex.Message);
            }
        }
        #endregion
    }
}
