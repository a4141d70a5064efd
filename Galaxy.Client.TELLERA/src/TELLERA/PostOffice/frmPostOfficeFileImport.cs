/*
 * Loads an Excel file of postal records into a grid, gives each row a delivery zone, lets the user
 * correct zones, and saves the checked rows. The import clears the DataSet and parses the rows
 * below a header line into the po_TELLERA table, which is bound to the grid. It sets each row's
 * zone from column 11 text, the ratio of postage to standard postage, and the company ID passed to
 * the constructor. The zone cell's button opens ChangeRegion, which edits one row. SaveData then
 * sends every checked row to a stored procedure as one XML document, so the steps run in that
 * order: import, correct, save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using Galaxy.Client.Smart;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.TELLERA.PostOffice
{
    using Base = Galaxy.Client.Smart.Base;
/// <summary>
/// panel1, statusBar, infoStatus1 and AddButton are not declared in this class, so they come from
/// the frmEdit base.
/// </summary>
public class frmPostOfficeFileImport : Galaxy.Client.Smart.FormBase.frmEdit
{
	private System.ComponentModel.IContainer components;
	
    private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
	/// <summary>
	/// Holds the single table po_TELLERA. The grid binds to it through DataSource and DataMember,
	/// so rows added to that table appear in the grid at once.
	/// </summary>
	private System.Data.DataSet ds;
	private System.Data.DataTable dataTable1;
	private System.Data.DataColumn dataColumn1;
	private System.Data.DataColumn dataColumn2;
	private System.Data.DataColumn dataColumn3;
	private System.Data.DataColumn dataColumn4;
	private System.Data.DataColumn dataColumn5;
	private System.Data.DataColumn dataColumn6;
	private System.Data.DataColumn dataColumn7;
	private System.Data.DataColumn dataColumn8;
	private System.Data.DataColumn dataColumn9;
    /// <summary>
    /// Docked at the top with a height of 33 but set invisible, so the grid, docked to fill, takes
    /// the whole of panel1.
    /// </summary>
    private Panel panel2;


	/// <summary>
	/// Set once in the constructor. The imports compare it as a string with "26", "27" and "17",
	/// and SaveData writes it into every saved element.
	/// </summary>
	private string CompanyID = "";
	
	public frmPostOfficeFileImport(string CompanyID)
	{
		// InitializeComponent has to run first, because InitForm styles the grid columns that it
		// creates.
		InitializeComponent();
		this.CompanyID = CompanyID;

		InitForm();
		InitEvent();
	}

	private void InitForm()
	{
		ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);

		// Adds a total for the postage column. The next call shows postage, standard postage and
		// ratio with two decimals.
		ultGridHelper.GXSetColumnSummary(ultGrid, true, "邮资");
		ultGridHelper.GXSetColumnNumeric(ultGrid, "邮资,2,标准邮资,2,折扣,2");
		// Gives the zone column the cell button that the ClickCellButton handler in InitEvent
		// reacts to.
		ultGridHelper.GXSetColumnButtonBig(ultGrid, "区域");
		ultGridHelper.GXSetColumnHidden(ultGrid, "所属公司ID");
		// The check box column added here is what SaveData later reads through GXGetCheckedRows.
		ultGridHelper.GXAddCheckBoxColumn(ultGrid);

		infoStatus1.Text = "注意: 已经导入过的记录再次导入时将被忽略!";
		// The width is computed once, when the form is built, and does not follow later resizing.
		infoStatus1.Width = this.Width-100;
		statusBar.Visible = true;
	}

	private void InitEvent()
	{
		this.AddButton("导入", delegate() { ImportFileAllInOne(); });
		this.AddButton("导出表格", delegate() { ultGridHelper.GXExportToExcel(ultGrid); });
		this.AddButton("保存", delegate() { SaveData(); });
		// The grid raises this for any button cell, so the key check limits the handler to the
		// zone column.
		ultGrid.ClickCellButton += delegate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "区域")
            {
                ChangeRegion();
            }
        };
	}

	/// <summary>
	/// This older reader takes the standard postage and the extra info from columns 8 and 10 when
	/// strFormat is 1, and from 9 and 11 otherwise. Only ImportFileAllInOne is wired to a button.
	/// </summary>
	private void ImportFile(int strFormat = 1)
	{
		// An empty path means no file was chosen. The method returns before ds.Clear, so the
		// current grid rows stay.
		string strFile = Base.SelectXlsFile(false);
		if(strFile == "") return;

        DataTable dtZhiNaTELLERA = ds.Tables["po_TELLERA"];
		
		ds.Clear();
		Cursor = Cursors.WaitCursor;
		try
        {
            // Each inner list is one sheet row of text cells, read by position. The code below
            // uses indices 1 to 11.
            List<List<string>> a = Galaxy.Client.Smart.Base.GetXlsFileTOList3(strFile, 12, "");
            
            // 确定header所在的行, 同时还要确认文件是不是正确的
            #region 
            bool blIsHeaderFound = false;
            int intHeaderIndex = 0;
            for(int i=0; i<a.Count; i++)
            {
                List<string> s = a[i];
                if (s[1] + s[2] == "收寄日期邮件号")
                {
                    blIsHeaderFound = true;
                    intHeaderIndex = i + 1;
                    break;
                }
            }
            if (!blIsHeaderFound) throw new Exception("文件格式有误, A列必须是<收寄日期>, B列必须是<邮件号>!");
            #endregion

            // Only rows whose zone ends up as "?" are counted here.
            int intCannotDetermineArea = 0; //未能确定区域的记录数量

            #region 逐行读取
            for (int i = intHeaderIndex; i<a.Count; i++)
            {
                List<string> dr = a[i];
                if (dr[1].StartsWith("合计")) break; //第一列为合计时结束
                if (dr[2] == "") break; //第二列邮件号为空也是结束的条件
                List<string> values = dr;
                

                double dblAmount, dblAmountStd;
                string region = "";
                double dblDiscount;
                try
                {
                    dblAmount = Convert.ToDouble(values[6]);
                    dblAmountStd = strFormat == 1 ? Convert.ToDouble(values[8]) : Convert.ToDouble(values[9]);
                    // Unlike the decimal reader, a standard postage of zero does not throw here.
                    // Double division gives Infinity or NaN, which matches no ratio, so the row
                    // becomes "?".
                    dblDiscount = dblAmount / dblAmountStd;
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("第{0}行发生错误: {1}", i, ex.Message));
                }
                
                // 下面开始区域的判断
                #region 
                if (values[10].StartsWith("同城"))
                {
                    // A row whose column 10 starts with this text is zone A whatever its ratio or
                    // company.
                    region = "A";
                } 
                else if(CompanyID == 26.ToString())
                {
                    // This is exact double equality. 10/20 gives 0.5 and matches zone B, but any
                    // ratio that is not exactly one of these values falls to "?".
                    if (dblDiscount == 0.5)
                    {
                        region = "B";
                    }
                    else if (dblDiscount == 1)
                    {
                        region = "C";
                    }
                    else if (dblDiscount == 0.6)
                    {
                        region = "D";
                    }
                    else
                    {
                        region = "?";
                    }
                }
                else if(CompanyID == 17.ToString())
                {
                    // For company 17 only 0.3 gives B. A postage of 3 against a standard of 10
                    // divides to the same double as the literal 0.3 and matches.
                    if (dblDiscount == 0.3)
                    {
                        region = "B";
                    }
                    else if (dblDiscount == 1)
                    {
                        region = "C";
                    }
                    else if (dblDiscount == 0.6)
                    {
                        region = "D";
                    }
                    else
                    {
                        region = "?";
                    }
                }
                else
                {
                    // A company other than 26 or 17 cannot be imported by this reader at all.
                    throw new Exception("通知IT, 改代码");
                }
                #endregion

                DataRow drNew = dtZhiNaTELLERA.NewRow();
                drNew["收寄日期"] = dr[1];
                drNew["邮件号"] = dr[2];
                drNew["投递局or寄达地"] = dr[3];
                // The info text comes from the same column that the format uses for the standard
                // postage plus two: 10 for format 1, 11 otherwise.
                drNew["补充信息"] = strFormat == 1 ? dr[10] : dr[11];
                drNew["邮资"] = dblAmount;
                drNew["标准邮资"] = dblAmountStd;
                drNew["折扣"] = dblDiscount;
                drNew["区域"] = region;
                dtZhiNaTELLERA.Rows.Add(drNew);

                if (region.Equals("?"))
                {
                    intCannotDetermineArea++;
                }
            }
            #endregion

            Cursor = Cursors.Default;
            if (intCannotDetermineArea != 0)
            {
                Base.ShowInfo(string.Format("共有 {0} 条记录无法确定区域, 请手工指定!", intCannotDetermineArea));
            }
		}
		catch(Exception ex) 
		{
			Cursor = Cursors.Default;
			Base.ShowError(ex.Message);
		}
	}

	private void ImportFileAllInOne()
	{
		string strFile = Base.SelectXlsFile(false);
		if(strFile == "") return;

		// This is the designer table bound to the grid. Clearing the DataSet empties it, so every
		// import replaces the grid contents rather than appending.
		DataTable dtZhiNaTELLERA = ds.Tables["po_TELLERA"];
        
		ds.Clear();
		Cursor = Cursors.WaitCursor;
		try
        {
            // Reads the file chosen above into rows of text cells, the same way ImportFile does.
            List<List<string>> a = Galaxy.Client.Smart.Base.GetXlsFileTOList3(strFile, 12, "");
            
            // 确定header所在的行, 同时还要确认文件是不是正确的
            #region 
            bool blIsHeaderFound = false;
            int intHeaderIndex = 0;
            for(int i=0; i<a.Count; i++)
            {
                List<string> s = a[i];
                // The header row is the first row whose columns 1 and 2 join to this exact text.
                // Column 0 is not checked. Data is read from the next row on.
                if (s[1] + s[2] == "收寄日期邮件号")
                {
                    blIsHeaderFound = true;
                    intHeaderIndex = i + 1;
                    break;
                }
            }
            if (!blIsHeaderFound) throw new Exception("文件格式有误, A列必须是<收寄日期>, B列必须是<邮件号>!");
            #endregion

            // A 国内 row that matches no listed company keeps an empty zone and is not counted here.
            int intCannotDetermineArea = 0; //未能确定区域的记录数量

            #region 逐行读取
            for (int i = intHeaderIndex; i<a.Count; i++)
            {
                List<string> dr = a[i];
                // Reading stops at the first total row or the first row with no item number. Rows
                // after a blank item number are never read, even if the file has more.
                if (dr[1].StartsWith("合计")) break; //第一列为合计时结束
                if (dr[2] == "") break; //第二列邮件号为空也是结束的条件
                List<string> values = dr;
                

                // Decimal is used here so the ratio comparisons below are exact. The values are
                // stored in double columns of the table.
                decimal dblAmount, dblAmountStd;
                string region = "";
                decimal dblDiscount;
                try
                {
                    dblAmount = Convert.ToDecimal(values[6]);
                    // This reader always takes the standard postage from column 9. It has no
                    // format switch.
                    dblAmountStd = Convert.ToDecimal(values[9]);
                    // Decimal division is exact for these ratios, so a postage of 10.5 against a
                    // standard of 30 gives exactly 0.35 and matches 0.35m below. A ratio outside
                    // the listed values becomes "?". A standard postage of zero or non-numeric
                    // text throws, and the whole import stops with the zero-based list index of
                    // that row.
                    dblDiscount = dblAmount / dblAmountStd;
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("第{0}行发生错误: {1}", i, ex.Message));
                }
                
                // 下面开始区域的判断
                #region 
                if (values[11].StartsWith("省内"))                    //2018-08-09新国测格式只有K列是地区的显示
                {
                    // A 省内 row is zone A for any company and any ratio. The ratio is still
                    // computed, so a bad number still stops the import.
                    region = "A";
                } 
                else if(values[11].StartsWith("国内"))
                { 
                    // Company IDs are compared as strings such as "26". For a 国内 row of a company
                    // not listed here, region stays "". That row is not counted as unknown, and
                    // SaveData later refuses it if checked.
                    if(CompanyID == 26.ToString() || CompanyID == 27.ToString())
                    {
                        // Companies 26 and 27 accept two ratios for B. For example, 7 against 20
                        // gives 0.35, which is B for 26 or 27 but "?" for 17. 6 against 20 gives
                        // 0.3, which is B for all three.
                        if (dblDiscount == 0.35m || dblDiscount == 0.3m)
                        {
                            region = "B";
                        }
                        else if (dblDiscount == 1)
                        {
                            // A ratio of exactly 1 means the postage equals the standard postage,
                            // for example 12 against 12, and gives zone C.
                            region = "C";
                        }
                        else if (dblDiscount == 0.6m)
                        {
                            region = "D";
                        }
                        else
                        {
                            region = "?";
                        }
                    }
                    else if(CompanyID == 17.ToString())
                    {
                        if (dblDiscount == 0.3m)
                        {
                            region = "B";
                        }
                        else if (dblDiscount == 1)
                        {
                            region = "C";
                        }
                        else if (dblDiscount == 0.6m)
                        {
                            region = "D";
                        }
                        else
                        {
                            region = "?";
                        }
                    }
                }
                else
                {
                    // Any other column 11 text stops the import. Rows already added before this
                    // row stay in the grid, because the table was cleared before the loop and not
                    // after.
                    throw new Exception(string.Format("第{0}行K列有问题", i));
                }
                #endregion

                DataRow drNew = dtZhiNaTELLERA.NewRow();
                drNew["收寄日期"] = dr[1];
                drNew["邮件号"] = dr[2];
                drNew["投递局or寄达地"] = dr[3];
                // The info column stores the same column 11 text that decided the zone.
                drNew["补充信息"] = dr[11];
                drNew["邮资"] = dblAmount;
                drNew["标准邮资"] = dblAmountStd;
                drNew["折扣"] = dblDiscount;
                drNew["区域"] = region;
                // The import never sets EMSID, so it stays null in every imported row.
                dtZhiNaTELLERA.Rows.Add(drNew);

                if (region.Equals("?"))
                {
                    intCannotDetermineArea++;
                }
            }
            #endregion

            // The cursor is reset on both the success path and the error path, because the parse
            // loop can throw midway.
            Cursor = Cursors.Default;
            if (intCannotDetermineArea != 0)
            {
                Base.ShowInfo(string.Format("共有 {0} 条记录无法确定区域, 请手工指定!", intCannotDetermineArea));
            }
		}
		catch(Exception ex) 
		{
			// The error message is shown and any rows parsed before the failure remain in the
			// grid.
			Cursor = Cursors.Default;
			Base.ShowError(ex.Message);
		}
	}

    /// <summary>
    /// 更改区域信息
    /// </summary>
    private void ChangeRegion()
    {
        // With no active row, for example on an empty grid, clicking does nothing.
        if (ultGrid.ActiveRow == null) return;
        // An already set zone is changed only after confirmation. A "?" zone is changed directly.
        if (ultGrid.ActiveRow.Cells["区域"].Text != "?" && Base.ShowQuestion("是否要手工更改区域标志?") == false) return;

        // The input is lowercased first, so "b" and "B" are both accepted and the cancel check
        // ignores case.
        string setTo = Base.GetInput("输入区域", "", false).ToLower();
        // Any input containing "cancel", in any case, leaves the zone unchanged.
        if (setTo.IndexOf("cancel") >= 0) return;

        try
        {
            // Invalid input shows an error and leaves the cell unchanged, because the assignment
            // below is skipped.
            if (setTo != "a" && setTo != "b" && setTo != "c" && setTo != "d")
            {
                throw new Exception("你输入的区域无效!");
            }
            // The zone is stored upper case. UpdateData commits the cell into the bound row so
            // that SaveData sees it.
            ultGrid.ActiveRow.Cells["区域"].Value = setTo.ToUpper();
            ultGrid.UpdateData();
        }
        catch(Exception ex)
        {
            Base.ShowError(ex.Message);
        }
    }
	
	private void SaveData()
	{
		try
		{
			// Only checked rows are saved. The item number column is passed to the helper to pick
			// those rows.
			DataView dv = ultGridHelper.GXGetCheckedRows(ultGrid, "邮件号").DefaultView;
			// With nothing checked the save stops here, with a message.
			if(dv.Count == 0) throw new Exception("请勾选要导入到数据库的记录!");

			// The helper is used in order: Start, then one ElementStart/ElementFinish pair per
			// row, then Finish before GetXml.
			Smart.xmlHelper x = new Smart.xmlHelper();
			x.Start();
			for(int i=0; i<dv.Count; i++)
			{
				x.ElementStart("post_office_tellera");
				// The company comes from the form field, not from the hidden company column in the
				// grid.
				x.WriteElementString("CompanyID"    , CompanyID);
				x.WriteElementString("TELLERANo"        , dv[i]["邮件号"].ToString());
				x.WriteElementString("EMSDT"        , dv[i]["收寄日期"].ToString());
				x.WriteElementString("info1"        , dv[i]["投递局or寄达地"].ToString());
				x.WriteElementString("info2"        , dv[i]["补充信息"].ToString());
				x.WriteElementString("Amount"       , dv[i]["邮资"].ToString());
				x.WriteElementString("AmountSTD"    , dv[i]["标准邮资"].ToString());

                // 判断一下区域字段是不是合法的(只要勾了单子就要求区域必须合法, 如果不正常的的单子无法导入，那就先把账号汇总吧，要不然就取消勾选)
                #region 
                string strRegion = dv[i]["区域"].ToString().ToLower();
                // Every checked row must hold A to D in either case. One bad row aborts the save
                // before the procedure is called, so nothing is written.
                if(strRegion != "a" && strRegion != "b" && strRegion != "c" && strRegion != "d" )
                {
                    throw new Exception("存在区域非法的记录, 请检查!");
                }
                #endregion

				// The zone has already been checked in either case above. It is written in upper
				// case, so "b" typed into a cell is saved as "B".
				x.WriteElementString("Region"		, dv[i]["区域"].ToString().ToUpper());
				x.ElementFinish();
			}
			x.Finish();
			// The XML holds one post_office_tellera element for each checked row, in view order.
			string xml = x.GetXml();

			// All checked rows go to the procedure in a single XML call. Which items were already
			// imported is decided there.
			SQL.ExecProc2("tellera.p_PostOfficeTELLERA_Insert", "", xml);

			// Shown only if the procedure call returns without an exception. Any error from it
			// goes to the catch below.
			Base.ShowInfo("保存成功!");
		}
		catch(Exception ex) 
		{
			Base.ShowError(ex.Message);
		}
	}

	protected override void Dispose(bool disposing)
	{
		// components holds designer-created components. It is disposed only on an explicit
		// Dispose, not during finalization.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the grid layout with nine columns in the po_TELLERA band and the DataSet table with
	/// the same column names. The imports, ChangeRegion and SaveData all address cells by these
	/// exact Chinese keys, so renaming one here breaks them. Postage, standard postage and ratio
	/// are double columns, EMSID is int, and the rest are strings.
	/// </summary>
	private void InitializeComponent()
	{
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("po_TELLERA", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("收寄日期");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("邮件号");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("投递局or寄达地");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("补充信息");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("邮资");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("标准邮资");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("折扣");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("区域");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMSID");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(955, 531);
            this.panel1.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "po_TELLERA";
            this.ultGrid.DataSource = this.ds;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance27;
            appearance28.TextHAlignAsString = "Center";
            ultraGridColumn17.CellAppearance = appearance28;
            appearance29.TextHAlignAsString = "Center";
            ultraGridColumn17.Header.Appearance = appearance29;
            ultraGridColumn17.Header.VisiblePosition = 0;
            appearance30.TextHAlignAsString = "Center";
            ultraGridColumn18.CellAppearance = appearance30;
            appearance31.TextHAlignAsString = "Center";
            ultraGridColumn18.Header.Appearance = appearance31;
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn18.Width = 109;
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn19.Width = 104;
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn20.Width = 111;
            appearance32.TextHAlignAsString = "Center";
            ultraGridColumn21.CellAppearance = appearance32;
            appearance33.TextHAlignAsString = "Center";
            ultraGridColumn21.Header.Appearance = appearance33;
            ultraGridColumn21.Header.VisiblePosition = 4;
            ultraGridColumn21.Width = 79;
            appearance34.TextHAlignAsString = "Center";
            ultraGridColumn22.CellAppearance = appearance34;
            appearance35.TextHAlignAsString = "Center";
            ultraGridColumn22.Header.Appearance = appearance35;
            ultraGridColumn22.Header.VisiblePosition = 5;
            ultraGridColumn22.Width = 80;
            appearance36.TextHAlignAsString = "Center";
            ultraGridColumn23.CellAppearance = appearance36;
            appearance37.TextHAlignAsString = "Center";
            ultraGridColumn23.Header.Appearance = appearance37;
            ultraGridColumn23.Header.VisiblePosition = 6;
            ultraGridColumn23.Width = 69;
            appearance38.TextHAlignAsString = "Center";
            ultraGridColumn24.CellAppearance = appearance38;
            appearance39.TextHAlignAsString = "Center";
            ultraGridColumn24.Header.Appearance = appearance39;
            ultraGridColumn24.Header.VisiblePosition = 7;
            ultraGridColumn24.Width = 74;
            appearance40.TextHAlignAsString = "Center";
            ultraGridColumn25.CellAppearance = appearance40;
            appearance41.TextHAlignAsString = "Center";
            ultraGridColumn25.Header.Appearance = appearance41;
            ultraGridColumn25.Header.VisiblePosition = 8;
            ultraGridColumn25.Width = 65;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance42.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance42;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance43;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance44.BackColor2 = System.Drawing.SystemColors.Control;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance44;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance45;
            appearance46.BackColor = System.Drawing.SystemColors.Highlight;
            appearance46.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance46;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance47;
            appearance48.BorderColor = System.Drawing.Color.Silver;
            appearance48.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance48;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance49.BackColor = System.Drawing.SystemColors.Control;
            appearance49.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance49.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance49.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance49;
            appearance50.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance50;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance51;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance52.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance52;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultGrid.Location = new System.Drawing.Point(0, 33);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(951, 468);
            this.ultGrid.TabIndex = 1;
            this.ultGrid.Text = "ultraGrid1";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9});
            this.dataTable1.TableName = "po_TELLERA";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "收寄日期";
            this.dataColumn1.DataType = typeof(string);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "邮件号";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "投递局or寄达地";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "补充信息";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "邮资";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "标准邮资";
            this.dataColumn6.DataType = typeof(double);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "折扣";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "区域";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "EMSID";
            this.dataColumn9.DataType = typeof(int);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(951, 33);
            this.panel2.TabIndex = 2;
            this.panel2.Visible = false;
            // 
            // frmPostOfficeFileImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 563);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.MaximizeBox = true;
            this.Name = "frmPostOfficeFileImport";
            this.Text = "导入邮局文件";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
	}
}
}
