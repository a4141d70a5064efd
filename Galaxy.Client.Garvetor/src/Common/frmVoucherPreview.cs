/*
 * Shows an accounting voucher, a header plus its lines, in a read-only preview grid and can write
 * it through the voucher object. The constructor builds the controls, stores the voucher, styles
 * the grid and adds the toolbar buttons. The caller then uses ShowForm, which fills the grid
 * through InitData before showing the dialog. The voucher's header and line objects are shared
 * with the caller and changed in place: line header ids, cash-flow codes, the date and the
 * attachment count are all written back to them. The cash-flow picker, SelectRCode, is used both
 * while loading and from a button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace Galaxy.Client.Garvetor.Common
{
    public partial class frmVoucherPreview : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// InitForm reads IVouchers.Count during construction, so the constructor needs a non-null
        /// voucher.
        /// </summary>
        private Galaxy.Client.Garvetor.Voucher.NorlaTec_Voucher _voucher;

        /// <summary>
        /// InitializeComponent must run first, because InitForm and InitEvent configure controls it
        /// creates; InitEvent also reads the voucher to decide which buttons to add.
        /// </summary>
        public frmVoucherPreview(Galaxy.Client.Garvetor.Voucher.NorlaTec_Voucher voucher)
        {
            InitializeComponent();
            _voucher = voucher;
            InitForm();
            InitEvent();
        }

        /// <summary>
        /// InitData returns false for a null voucher or when the user cancels a required cash-flow
        /// choice; the dialog is then never shown and Cancel is returned. OK comes back only when
        /// the write button sets DialogResult.
        /// </summary>
        public DialogResult ShowForm()
        {
            if (InitData())
            {
                return this.ShowDialog();
            }
            else
            {
                return DialogResult.Cancel;
            }
        }

        private void InitForm()
        {
            ultGrid.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            Smart.ultGridHelper.GXSetColumnHidden(ultGrid, "ivID");
            // Adds debit and credit totals to the grid through the shared grid helper.
            Smart.ultGridHelper.GXSetColumnSummary(ultGrid, true, "借方金额,贷方金额");
            Smart.ultGridHelper.GXSetColumnNumeric(ultGrid, "借方金额,2,贷方金额,2");
            Smart.ultGridHelper.GXSetGridNormalStyle(ultGrid, false, false);
            Smart.ultNumericEdtiorHelper.GXToInt(ultAppendix, 3);
            // Placeholder only; InitData overwrites it with the header's vappendix.
            ultAppendix.Value = 1;
            // With Nullable off, the editor keeps a value, which the write button parses with
            // int.Parse.
            ultAppendix.Nullable = false;
            ultGrid.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

            statusBar.Visible = true;

            this.Size = new System.Drawing.Size(1000, 700);
            // Row height and font are chosen once, from the line count at construction: 8 or fewer
            // lines get 50-pixel rows and 15-point text, and 9 or more get 40 and 10.
            if (_voucher.IVouchers.Count <= 8)
            {
                ultGrid.DisplayLayout.Override.DefaultRowHeight = 50;
                ultGrid.DisplayLayout.Appearance.FontData.SizeInPoints = 15;
            }
            else
            {
                ultGrid.DisplayLayout.Override.DefaultRowHeight = 40;
                ultGrid.DisplayLayout.Appearance.FontData.SizeInPoints = 10;
            }
        }

        private void InitEvent()
        {
            // The print button is always added; the write button is added only while the voucher
            // does not exist yet.
            base.AddPrintFormButton(true);
            if (!_voucher.VoucherExist())
            {
                base.AddButton("凭证写入", () =>
                {
                    // With no date chosen, the header keeps its own vdate and vappendix, no date
                    // is remembered, and Insert still runs.
                    if (dtDate.Value != null)
                    {
                        // Parses the editor's text and stores the date as yyyy-MM-dd.
                        _voucher.HVoucher.vdate = DateTime.Parse(dtDate.Value.ToString()).ToString("yyyy-MM-dd");
                        _voucher.HVoucher.vappendix = int.Parse(ultAppendix.Value.ToString());
                        // Remembers the chosen date as a runtime value; InitData reads it back as
                        // the default for later vouchers that have no date.
                        Environment.EnvironmentManagement.RuntimeValue.SetValue("NorlaTec_Voucher.VoucherDate", dtDate.Value.ToString());
                    }
                    // When Insert returns false nothing else happens here and the dialog stays
                    // open.
                    if (_voucher.Insert())
                    {
                        // A nonblank innercode needs a second step, UpdateVoucherInfo, after the
                        // insert.
                        if (!string.IsNullOrWhiteSpace(_voucher.HVoucher.innercode))
                        {
                            if (_voucher.UpdateVoucherInfo())
                            {
                                Smart.Base.ShowInfo("凭证写入完成！");
                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                // Removes the just-inserted voucher by its header id so the insert
                                // does not stay without its info update; no message is shown here
                                // and the dialog stays open.
                                _voucher.Delete(_voucher.HVoucher.id);
                            }
                        }
                        else
                        {
                            Smart.Base.ShowInfo("凭证写入完成！");
                            // Setting DialogResult closes the modal dialog, and ShowForm returns
                            // OK.
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                });
            }

            //更改现金流量
            base.AddButton("更改现金流量", () =>
            {
                // Does nothing unless a data row, not a summary or group row, is active.
                if (ultGrid.ActiveRow == null || !ultGrid.ActiveRow.IsDataRow)
                {
                    return;
                }
                // The hidden ivID cell is matched against each line's id as a string to find the
                // voucher line behind the grid row.
                string ivid = ultGrid.ActiveRow.Cells["ivID"].Value.ToString();
                Galaxy.Client.Garvetor.Voucher.NorlaTec_Voucher.iVoucher voucher = null;
                foreach (Galaxy.Client.Garvetor.Voucher.NorlaTec_Voucher.iVoucher ivoucher in _voucher.IVouchers)
                {
                    if (ivoucher.id == ivid)
                    {
                        voucher = ivoucher;
                        break;
                    }
                }
                if (voucher == null)
                {
                    return;
                }
                string strCode, strName;
                // Only the selected line gets the new code; the grid has no cash-flow column, so
                // only the detail box is refreshed.
                if (SelectRCode(out strCode, out strName))
                {
                    voucher.rcode = strCode;
                    voucher.rname = strName;
                    ShowDetail();
                }
            });

            // Keeps the detail box in step with the active grid row.
            ultGrid.AfterRowActivate += new EventHandler((d, e) =>
            {
                ShowDetail();
            });
        }

        private bool InitData()
        {
            if (_voucher == null)
            {
                return false;
            }
            // Fills the designer's "{0}:{1}" label template with the header's vtype and
            // voucherType.
            lblvType.Text = string.Format(lblvType.Text, _voucher.HVoucher.vtype, _voucher.HVoucher.voucherType.ToString());
            ultAppendix.Value = _voucher.HVoucher.vappendix;
            infoStatus1.Text = string.Format("说明：{0}", _voucher.HVoucher.vexpl);
            infoStatus1.Spring = true;
            // The date comes from the header's vdate first, then from the last remembered date,
            // then from server time.
            if (string.IsNullOrWhiteSpace(_voucher.HVoucher.vdate))
            {
                //获取最后一次写入的凭证日期（NorlaTec_Voucher.VoucherDate）
                string strDate = Environment.EnvironmentManagement.RuntimeValue.GetValue("NorlaTec_Voucher.VoucherDate", "");
                if (string.IsNullOrWhiteSpace(strDate))
                {
                    DateTime dt = Environment.EnvironmentManagement.ServerDatetime;
                    // On days 1 to 5 the previous month is assumed: the 3rd of a month gives the
                    // last day of the month before, while the 6th keeps the server date.
                    if (Environment.EnvironmentManagement.ServerDatetime.Day <= 5)
                    {
                        // Builds the first of the current month as a "year-month-1" string and
                        // subtracts one day.
                        dtDate.Value = DateTime.Parse(string.Format("{0}-{1}-1", dt.Year.ToString(), dt.Month.ToString())).AddDays(-1);
                    }
                    else
                    {
                        dtDate.Value = dt;
                    }
                }
                else
                {
                    dtDate.Value = DateTime.Parse(strDate);
                }
            }
            else
            {
                dtDate.Value = DateTime.Parse(_voucher.HVoucher.vdate);
            }
            // Keeps the first cash-flow choice so the user is asked at most once; every later cash
            // or bank line without a code reuses it.
            string oldrcode = string.Empty;
            string oldrname = string.Empty;
            foreach (Galaxy.Client.Garvetor.Voucher.NorlaTec_Voucher.iVoucher voucher in _voucher.IVouchers)
            {
                // Lines without a header id are tied to this voucher's header.
                if (string.IsNullOrWhiteSpace(voucher.hid))
                {
                    voucher.hid = _voucher.HVoucher.id;
                }
                DataRow dr = ds.Tables[0].NewRow();
                dr["ivID"] = voucher.id;
                dr["摘要"] = voucher.expl;
                dr["会计科目"] = string.Format("{0}:{1}", voucher.acode, voucher.aname);
                // vdc 1 puts the amount in the debit column; any other value puts it in credit,
                // and the other column stays empty.
                if (voucher.vdc == 1)
                {
                    dr["借方金额"] = voucher.rmb;
                }
                else
                {
                    dr["贷方金额"] = voucher.rmb;
                }
                ds.Tables[0].Rows.Add(dr);

                // Needs acode to start with four digits; for example, "100201" gives 1002, which
                // falls in the 1001 to 1009 cash and bank range.
                int subjectCode = int.Parse(voucher.acode.Substring(0, 4));
                //只有会计科目为现金银行时，需要录入表体的现金流量表项目
                if (subjectCode >= 1001 && subjectCode <= 1009 && string.IsNullOrWhiteSpace(voucher.rcode))
                {
                    if (string.IsNullOrWhiteSpace(oldrcode))
                    {
                        if (!SelectRCode(out oldrcode, out oldrname))
                        {
                            // Cancelling the picker aborts loading, and ShowForm returns Cancel
                            // without showing the form; rows already added stay in the table.
                            return false;
                        }
                    }
                    voucher.rcode = oldrcode;
                    voucher.rname = oldrname;
                }
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the detail box for the active line and appends a labelled segment for each
        /// filled field, in a fixed order. Only the subject segment ends with a line break.
        /// Nullable numbers are shown only when they have a value: amounts and tax rate with 2
        /// decimals, quantity with 6 and the exchange rate with 10, so a rate of 6.5 shows as
        /// 6.5000000000.
        /// </summary>
        private void ShowDetail()
        {
            // Clearing first means a non-data row or an unknown id leaves the box empty.
            ricDetail.Clear();
            if (ultGrid.ActiveRow == null || !ultGrid.ActiveRow.IsDataRow)
            {
                return;
            }
            string ivid = ultGrid.ActiveRow.Cells["ivID"].Value.ToString();
            Galaxy.Client.Garvetor.Voucher.NorlaTec_Voucher.iVoucher voucher = null;
            foreach (Galaxy.Client.Garvetor.Voucher.NorlaTec_Voucher.iVoucher ivoucher in _voucher.IVouchers)
            {
                if (ivoucher.id == ivid)
                {
                    voucher = ivoucher;
                    break;
                }
            }
            if (voucher == null)
            {
                return;
            }
            if (!string.IsNullOrWhiteSpace(voucher.acode))
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "科目：");
                Smart.RichTextBoxHelper.GXAddVoucherIDText(ricDetail, voucher.acode);
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.aname);
                Smart.RichTextBoxHelper.GXAddReturn(ricDetail);
            }
            if (!string.IsNullOrWhiteSpace(voucher.bcode))
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "部门：");
                Smart.RichTextBoxHelper.GXAddVoucherIDText(ricDetail, voucher.bcode);
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.bname);
            }
            if (!string.IsNullOrWhiteSpace(voucher.jcode))
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "成本利润中心：");
                Smart.RichTextBoxHelper.GXAddVoucherIDText(ricDetail, voucher.jcode);
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.jname);
            }
            if (!string.IsNullOrWhiteSpace(voucher.hcode))
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "合同号：");
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.hcode);
            }
            if (!string.IsNullOrWhiteSpace(voucher.dcode))
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "清算：");
                Smart.RichTextBoxHelper.GXAddVoucherIDText(ricDetail, voucher.dcode);
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.dname);
            }
            if (!string.IsNullOrWhiteSpace(voucher.icode))
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "票据号：");
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.icode);
            }
            if (!string.IsNullOrWhiteSpace(voucher.fcode))
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "币种：");
                Smart.RichTextBoxHelper.GXAddVoucherIDText(ricDetail, voucher.fcode);
            }
            if (voucher.fcy != null)
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "原币：");
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.fcy.Value.ToString("#,##0.00"));
            }
            if (voucher.rerate != null)
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "汇率：");
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.rerate.Value.ToString("#,##0.0000000000"));
            }
            if (!string.IsNullOrWhiteSpace(voucher.gcode))
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "商品：");
                Smart.RichTextBoxHelper.GXAddVoucherIDText(ricDetail, voucher.gcode);
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.gname);
            }
            if (!string.IsNullOrWhiteSpace(voucher.qtyunit))
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "数量单位：");
                Smart.RichTextBoxHelper.GXAddVoucherIDText(ricDetail, voucher.qtyunit);
            }
            if (voucher.taxrate != null)
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "税率：");
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.taxrate.Value.ToString("#,##0.00"));
            }
            if (voucher.qty != null)
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "数量：");
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.qty.Value.ToString("#,##0.000000"));
            }
            if (voucher.rmb != null)
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "人民币：");
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.rmb.Value.ToString("#,##0.00"));
            }
            if (!string.IsNullOrWhiteSpace(voucher.ccode))
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "客户：");
                Smart.RichTextBoxHelper.GXAddVoucherIDText(ricDetail, voucher.ccode);
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.cname);
            }
            if (!string.IsNullOrWhiteSpace(voucher.pcode))
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "项目：");
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.pcode);
            }
            if (!string.IsNullOrWhiteSpace(voucher.rcode))
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "现金类别：");
                Smart.RichTextBoxHelper.GXAddVoucherIDText(ricDetail, voucher.rcode);
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.rname);
            }
            if (!string.IsNullOrWhiteSpace(voucher.xcode))
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "核销号：");
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.xcode);
            }
            if (!string.IsNullOrWhiteSpace(voucher.odate))
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "业务发生日期：");
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.odate);
            }
            if (!string.IsNullOrWhiteSpace(voucher.rdate))
            {
                Smart.RichTextBoxHelper.GXAddVoucherColumnText(ricDetail, "预收付日期：");
                Smart.RichTextBoxHelper.GXAddVoucherValueText(ricDetail, voucher.rdate);
            }
        }

        /// <summary>
        /// 现金流量选择
        /// </summary>
        /// <param name="strRcode"></param>
        /// <param name="strRname"></param>
        /// <returns></returns>
        private bool SelectRCode(out string strRcode, out string strRname)
        {
            // Both outputs start empty, so a cancelled selection returns false with empty strings.
            strRcode = string.Empty;
            strRname = string.Empty;
            // Lists cash-flow items with non-empty codes in code order; the column aliases must
            // match the names read back below.
            DataTable dt = Smart.DBPDSN.DB.SqlForDataTable("select rcode as 现金流量编号,rname as 名称 from rcode where rcode<>'' order by rcode", false);
            using (Smart.frmSelect.frmSelect sleect = new Smart.frmSelect.frmSelect("选择现金流量项目", dt, false, "", false))
            {
                if (sleect.ShowDialog() == DialogResult.OK)
                {
                    // Only the first returned row is used.
                    strRcode = sleect.ReturnValue.Rows[0]["现金流量编号"].ToString();
                    strRname = sleect.ReturnValue.Rows[0]["名称"].ToString();
                    return true;
                }
                return false;
            }
        }
    }
}
