/*
 * Loads a bonded-extension inventory from an .xlsx sheet into the grid and writes it back out as
 * an XML inventory file. ShowForm registers the 读取 and 生成 buttons, sets up the date editor and
 * grid, then fills the status bar before showing the dialog. ReadData fills the header editors and
 * the BondedExtension table in dsBondedExtension, which the designer binds to the grid. ExportData
 * reads those same editors and table, so it has data only after a successful read. Both handlers
 * catch their exceptions, reset the cursor and show the message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.FormBase;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;
using ultTextEditorHelper = Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper;
using User = Galaxy.Client.NebulaCommon.User;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Windows;

namespace Galaxy.Client.Ring_Fenlevio.WMS
{
    public partial class frmBondedExtension : frmBaseEdit
    {
        public frmBondedExtension()
        {
            InitializeComponent();
        }

        #region 开窗初始化
        /// <summary>
        /// Runs setup in a fixed order. The buttons and grid are configured before LoadData. If
        /// LoadData fails, the form is never shown and Cancel is returned.
        /// </summary>
        public override DialogResult ShowForm(params string[] args)
        {
            InitEvent();
            InitForm();

            if (!LoadData())
                return DialogResult.Cancel;

            return this.ShowDialog();
        }

        /// <summary>
        /// Each button routes its click to a handler that does its own error reporting.
        /// </summary>
        private void InitEvent()
        {
            AddButton("读取", ReadData);
            AddButton("生成", ExportData);
        }

        private void InitForm()
        {
            ultDateTimeEditorHelper.EXToDate(infoInventoryDate);

            //表格设置
            ultGridHelper.EXSetGridNormalStyle(ultGridBondedExtension, true, true);
            // Comma-separated column lists name the table's columns. Only 数量 and 金额 are numeric,
            // and only they get summaries.
            ultGridHelper.EXSetColumnNumeric(ultGridBondedExtension, "数量,4,金额,2");
            ultGridHelper.EXSetColumnDate(ultGridBondedExtension, String.Empty);
            ultGridHelper.EXSetColumnDateTime(ultGridBondedExtension, string.Empty);
            ultGridHelper.EXSetColumnHidden(ultGridBondedExtension, string.Empty);
            ultraGridHelper.EXSetUserList(ultGridBondedExtension, string.Empty);
            ultGridHelper.EXSetColumnSummary(ultGridBondedExtension, true, "数量,金额");
            ultGridHelper.EXSetColumnButtonBig(ultGridBondedExtension, string.Empty);
            ultGridHelper.EXSetColumnButton(ultGridBondedExtension, string.Empty);
            ultGridHelper.EXSetColumnAligmentToCenter(ultGridBondedExtension, String.Empty);

        }

        /// <summary>
        /// Returns false only if setting the status text throws. The exception's message is shown
        /// first, and ShowForm then cancels.
        /// </summary>
        private bool LoadData()
        {
            try
            {
                statusBar.Visible = true;
                this.infoStatus1.Text = String.Format("申报人姓名: {0}", User.GetUserName(User.UserID));
                return true;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
                return false;
            }
        }

        #endregion

        #region 读取保税延展数据
        /// <summary>
        /// Rows are cleared before any cell is read. If the sheet is too short, the table stays
        /// empty and the error is shown.
        /// </summary>
        private void ReadData()
        {
            try
            {
                String file;

                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = "Excel（*.xlsx）|*.xlsx";
                    dlg.RestoreDirectory = true;
                    // Cancelling the dialog returns before the cursor or the table is touched.
                    if (dlg.ShowDialog() != DialogResult.OK)
                        return;

                    file = dlg.FileName;
                }

                this.Cursor = Cursors.WaitCursor;
                // Parses the chosen workbook into rows of cell strings. Header and data positions
                // below are indexes into this list.
                List<List<String>> orderInfo = ToolsManagement.GetXlsFileTOList(file, 12, "", false);
                DataTable dataTable = this.dsBondedExtension.Tables[0];

                //清空旧数据
                dataTable.Rows.Clear();

                //读取excel表头内容
                ultTextEditorHelper.EXSetValue(infoCompanyCode, orderInfo[2][3], null);
                // Each header field is read from a fixed cell: rows 2 to 4, columns 3 and 9. If
                // the editor's Value is still null after the set, a fixed literal is used instead.
                if (this.infoCompanyCode.Value == null)
                {
                    ultTextEditorHelper.EXSetValue(infoCompanyCode, "3122442540", null);
                }
                ultTextEditorHelper.EXSetValue(infoCompany, orderInfo[2][9], null);
                if (this.infoCompany.Value == null)
                {
                    ultTextEditorHelper.EXSetValue(infoCompany, "示例公司", null);
                }
                ultTextEditorHelper.EXSetValue(infoWareNo, orderInfo[3][3], null);
                if (this.infoWareNo.Value == null)
                {
                    ultTextEditorHelper.EXSetValue(infoWareNo, "90009", null);
                }

                // The inventory date falls back to today's short date string when the cell gives
                // no value.
                ultDateHelper.EXSetValue(this.infoInventoryDate, orderInfo[3][9]);
                if (this.infoInventoryDate.Value == null)
                {
                    ultDateHelper.EXSetValue(this.infoInventoryDate, DateTime.Now.ToShortDateString());
                }

                ultTextEditorHelper.EXSetValue(infoRemark, orderInfo[4][3], null);
                if (this.infoRemark.Value == null)
                {
                    ultTextEditorHelper.EXSetValue(infoRemark, "非保货物", null);
                }

                //读取excel表格数据
                for (int i = 6; i < orderInfo.Count; i++)
                {
                    // Data starts at list index 6. Cells 1 to 12 of each row map in order onto the
                    // table's twelve columns.
                    try
                    {
                        // Stops at the first row whose cells 1 to 3, joined, are blank or
                        // whitespace. Rows after it are ignored even if they hold data.
                        if (string.IsNullOrWhiteSpace(orderInfo[i][1] + orderInfo[i][2] + orderInfo[i][3]))
                        {
                            break;
                        }

                        DataRow dataRow = dataTable.NewRow();

                        dataRow.EXSetValue("序号", orderInfo[i][1], null, true);
                        dataRow.EXSetValue("企业料件级货物备件号", orderInfo[i][2], null, true);
                        dataRow.EXSetValue("海关料号级货物备件号", orderInfo[i][3], null, true);
                        dataRow.EXSetValue("海关税号", orderInfo[i][4], null, true);
                        dataRow.EXSetValue("中文品名", orderInfo[i][5], null, true);
                        dataRow.EXSetValue("数量", orderInfo[i][6], null, true);
                        dataRow.EXSetValue("计量单位", orderInfo[i][7], null, true);
                        dataRow.EXSetValue("金额", orderInfo[i][8], null, true);
                        dataRow.EXSetValue("币制", orderInfo[i][9], null, true);
                        dataRow.EXSetValue("库位", orderInfo[i][10], null, true);
                        dataRow.EXSetValue("电子标签", orderInfo[i][11], null, true);
                        dataRow.EXSetValue("货物类型", orderInfo[i][12], null, true);

                        dataTable.Rows.Add(dataRow);

                    }
                    catch (Exception e)
                    {
                        // Wraps any row failure with the list index i. Rows added before it stay
                        // in the table, because the outer catch only resets the cursor and
                        // reports.
                        throw new Exception(String.Format("excel文件第{0}行发生错误: \r\n\r\n{1}", i, e.Message));
                    }
                }
                // Refreshes the grid so the rows added to the bound table are redrawn.
                ultGridBondedExtension.Refresh();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                App.ShowError(ex.Message);
            }
        }

        #endregion

        #region 生成保税延展数据
        /// <summary>
        /// Builds an Inventory from the header editors and every table row, then serializes it to
        /// the chosen path.
        /// </summary>
        private void ExportData()
        {
            try
            {
                DataTable dataTable = this.dsBondedExtension.Tables[0];
                // An empty table means nothing has been read yet, so no save dialog is opened.
                if (dataTable.Rows.Count == 0)
                {
                    App.ShowError("生成保税延展库存上报接口文件的数据不存在，请先将数据读取到系统中！");
                    return;
                }

                String file;

                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "XML（*.xml）|*.xml";
                    dlg.RestoreDirectory = true;
                    if (dlg.ShowDialog() != DialogResult.OK)
                        return;

                    file = dlg.FileName;
                }

                this.Cursor = Cursors.WaitCursor;
                // Each header value goes through Value.ToString(). A null Value throws here, and
                // the catch below reports it before any file is written.
                Inventory Inventory = new Inventory
                {
                   
                    Head = new Head
                    {
                        CKNO = this.infoWareNo.Value.ToString(),
                        HG10Code = this.infoCompanyCode.Value.ToString(),
                        CKMC = this.infoCompany.Value.ToString(),
                        USER = User.GetUserName(User.UserID),
                        InventoryDate = this.infoInventoryDate.Value.ToString(),
                        Memo = this.infoRemark.Value.ToString(),
                    },

                    Body = new Item[dataTable.Rows.Count]
                };


                // i walks Body in table row order. Body was sized to Rows.Count, so every slot is
                // filled.
                int i = 0;

                foreach (DataRow dataRow in dataTable.Rows)
                {
                    Inventory.Body[i++] = new Item
                    {
                        ID = dataRow["序号"].ToString(),
                        WMSPartNo = dataRow["企业料件级货物备件号"].ToString(),
                        HGPartNo = dataRow["海关料号级货物备件号"].ToString(),
                        HsCode = dataRow["海关税号"].ToString(),
                        ChineseName = dataRow["中文品名"].ToString(),
                        Location = dataRow["库位"].ToString(),
                        Quantity = dataRow["数量"].ToString(),
                        Unit = dataRow["计量单位"].ToString(),
                        Amount = dataRow["金额"].ToString(),
                        Currency = dataRow["币制"].ToString(),
                        eTag = dataRow["电子标签"].ToString(),
                        GoodsType = dataRow["货物类型"].ToString()
                    };
                }


                // StreamWriter(path) creates or overwrites the file.
                using (var sw = new StreamWriter(file))
                {
                    // Mapping the empty prefix to the empty namespace keeps XmlSerializer from
                    // adding its default xsi and xsd declarations to the root.
                    var ns = new XmlSerializerNamespaces();
                    ns.Add("", "");

                    // The root element is named Inventory explicitly, whatever XmlRoot attribute
                    // the type itself may carry.
                    var serializer = new XmlSerializer(typeof(Inventory), new XmlRootAttribute("Inventory"));
                    serializer.Serialize(sw, Inventory, ns);
                }

                this.Cursor = Cursors.Default;

                App.ShowInfo(string.Format("保税延展库存上报接口文件：\"{0}\"，生成完成！", file));
            }
            catch (Exception ex)
            {
                // Resets the cursor on failure, since the wait cursor set before serializing is
                // otherwise left in place.
                this.Cursor = Cursors.Default;
                App.ShowError(ex.Message);
            }
        }
        #endregion
    }
}
