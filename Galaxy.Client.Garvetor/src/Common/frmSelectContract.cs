/*
 * A contract-picking dialog. Both constructors funnel into SelectContract, which builds the
 * designer controls, stores the selection mode and business-category limits, sets up filters and
 * event handlers, locks any preset customer or company, and runs the first query. QueryData turns
 * the filter controls into a condition string and refills ds.v_Contract, which the grid is bound
 * to. In single mode a row is confirmed through the 合同ID cell button or a double-click. In multi
 * mode rows are ticked and confirmed with the OK button. btnOK_Click copies the chosen rows into
 * _dtReturn, which callers read through ReturnValue once DialogResult is OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.BusinessCategory ;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart.Company;
namespace Galaxy.Client.Garvetor.Common
{
    using Base = Galaxy.Client.Smart.Base;
public partial class frmSelectContract : Galaxy.Client.Smart.FormBase.frmEdit
{
    /// <summary>
    /// Set once at construction. True gives a checkbox column plus an OK button; false gives a
    /// button in the 合同ID cell.
    /// </summary>
    private bool _AllowMultiSelect;
    /// <summary>
    /// Decides which business-category list and default value the combo gets, how far back the date
    /// range reaches, and the 类别 condition added in QueryData.
    /// </summary>
    private BusinessCategoryLimitType _BusinessCategoryLimit;
    /// <summary>
    /// Created in InitForm. QueryData reads isChecked and ValueStart from it, so InitForm must run
    /// before any query.
    /// </summary>
    private Galaxy.Client.Smart.ultDateHelper.DateTimeHelper _dateHelper;

    /// <summary>
    /// Has the same schema as ds.v_Contract and gets rows only in btnOK_Click.
    /// </summary>
    private dsCommon.v_ContractDataTable _dtReturn;
    public dsCommon.v_ContractDataTable ReturnValue
    {
        get
        {
            return this._dtReturn;
        }
    }
    /// <summary>
    /// InitializeComponent must run first because InitForm touches the designer controls. The flags
    /// must be stored before InitForm because it reads them. A customer ID such as " 1024 " is
    /// trimmed, parsed and used to look up the name. An ID that fails to parse leaves the text
    /// empty, but the box is still locked.
    /// </summary>
    private void SelectContract(bool AllowMultiSelect, string CustomerID, string CompanyValue, string BusinessCategoryID, BusinessCategoryLimitType BusinessCategoryLimit)
    {
        InitializeComponent();

        _AllowMultiSelect = AllowMultiSelect;
        _BusinessCategoryLimit = BusinessCategoryLimit;
        this._BusinessCategoryID = BusinessCategoryID;
        InitForm();
        InitEvent();

        if (!string.IsNullOrWhiteSpace(CustomerID))
        {
            long customerNumber;
            if (long.TryParse(CustomerID.Trim(), out customerNumber))
            {
                string SQL = string.Format("select cm_FullName from Customer where cm_CustomerID={0}", customerNumber);
                this.infoCustomer.Text = Galaxy.Client.Smart.SQL.GetValue(SQL);
            }
            this.infoCustomer.ReadOnly = true;
        }
        if (!string.IsNullOrWhiteSpace(CompanyValue))
        {
            this.infoCompany.Value = CompanyValue;
            this.infoCompany.ReadOnly = true;
        }
        // Called explicitly because actQuery skips querying while the form is not yet Visible,
        // which also covers the company value set just above.
        QueryData();
    }
    /// <summary>
    /// Empty means no fixed category. It must be assigned before InitForm compares it.
    /// </summary>
    string _BusinessCategoryID ="";
    public frmSelectContract(bool AllowMultiSelect, string CustomerID, string CompanyValue, BusinessCategoryLimitType BusinessCategoryLimit)
        : base()
    {
        SelectContract(AllowMultiSelect, CustomerID, CompanyValue, "", BusinessCategoryLimit);
    }

    /// <summary>
    /// Only "" is tested, so a null ID takes the first branch together with any nonempty ID and
    /// gets limit None.
    /// </summary>
    public frmSelectContract(bool AllowMultiSelect, string CustomerID, string CompanyValue,string BusinessCategoryID)
        : base()
    {
        if (BusinessCategoryID != "")
        {
            SelectContract(AllowMultiSelect, CustomerID, CompanyValue, BusinessCategoryID, BusinessCategoryLimitType.None);
        }
        else
        {
            SelectContract(AllowMultiSelect, CustomerID, CompanyValue, "", BusinessCategoryLimitType.ImpAndExp);
        }
    }

    void InitForm()
    {
        Base.SetFormSize(this, 0.8);
        // Clone copies the columns without rows. btnOK_Click relies on this matching schema for
        // its ItemArray copy and its copy by column name.
        _dtReturn = ds.v_Contract.Clone() as dsCommon.v_ContractDataTable;
        ultGridHelper.GXSetGridNormalStyle(ultGrid, true, true);

        ultGridHelper.GXSetColumnSummary(ultGrid, true, "");
        ultGridHelper.GXSetColumnNumeric(ultGrid, "金额,2,金额USD,2,金额CNY,2");

        // The checkbox column added here is the one GXGetCheckBoxColumnKey finds later. The 合同ID
        // button column is what ClickCellButton reacts to.
        if (_AllowMultiSelect)
        {
            ultGridHelper.GXAddCheckBoxColumn(ultGrid);
        }
        else
        {
            ultGridHelper.GXSetColumnButtonBig(ultGrid, "合同ID");
        }
        // ExportProjectOnly passes an offset of -730 to SetDateRange; every other limit passes
        // -180.
        if (_BusinessCategoryLimit == BusinessCategoryLimitType.ExportProjectOnly)
        {
            _dateHelper = ultDateHelper.SetDateRange(chkDT, infoDateFrom, infoDateTo,-730);
        }
        else
        {
            _dateHelper = ultDateHelper.SetDateRange(chkDT, infoDateFrom, infoDateTo, -180);
        }

        ultComboEditorHelper.GXToCompany(infoCompany, "garvetor", true, true);
        // A fixed category ID takes precedence and locks the combo. Otherwise the limit type picks
        // the list and the default value (5, 8 or 9). Limit None without an ID leaves the combo
        // unfilled here.
        if (_BusinessCategoryID!="")
        {
            ultComboEditorHelper.GXToBusinessCategory_JCK(this.infoBusinessCategory, false);
            this.infoBusinessCategory.Value = _BusinessCategoryID;
            this.infoBusinessCategory.ReadOnly = true;

        }else if (_BusinessCategoryLimit == BusinessCategoryLimitType.ImpAndExp)
        {
            ultComboEditorHelper.GXToBusinessCategory_JCK(infoBusinessCategory, false);
            this.infoBusinessCategory.Value = 5;
        }
        else if (_BusinessCategoryLimit == BusinessCategoryLimitType.Import)
        {
            ultComboEditorHelper.GXToBusinessCategory_JCK_Import(infoBusinessCategory, false);
            this.infoBusinessCategory.Value = 5;
        }
        else if (_BusinessCategoryLimit == BusinessCategoryLimitType.Others)
        {
            ultComboEditorHelper.GXToBusinessCategory_JCK(infoBusinessCategory, false);
            this.infoBusinessCategory.Value = 9;
        }
        else if (_BusinessCategoryLimit == BusinessCategoryLimitType.Export
            || _BusinessCategoryLimit == BusinessCategoryLimitType.ExportSalesOnly
            || _BusinessCategoryLimit == BusinessCategoryLimitType.ExportProjectOnly)
        {
            ultComboEditorHelper.GXToBusinessCategory_JCK_Export(infoBusinessCategory, false);
            this.infoBusinessCategory.Value = 8;
        }
        ultNumericEdtiorHelper.GXToDouble(infoAmountSelected);

    }

    void InitEvent()
    {
        this.AddButton("查询", delegate()
        {
            QueryData();
        });

        this.AddButton("显示合同信息", delegate()
        {
            // Does nothing when no row is active.
            if (ultGrid.ActiveRow == null) return;
            app.ShowFrmContract(ultGrid.ActiveRow.Cells["合同ID"].Text);
        });

        if (_AllowMultiSelect)
        {
            this.AddButton("确定", delegate()
            {
                btnOK_Click();
            });
        }


        // In multi mode the active row is ticked and committed before confirming. The result is
        // therefore every ticked row, not only the row that was double-clicked.
        this.ultGrid.DoubleClickRow += delegate(object d, DoubleClickRowEventArgs e)
        {
            if (_AllowMultiSelect)
            {
                if (this.ultGrid.ActiveRow != null)
                {
                    this.ultGrid.ActiveRow.Cells[ultGridHelper.GXGetCheckBoxColumnKey(ultGrid)].Value = true;
                    this.ultGrid.UpdateData();
                }
            }

            btnOK_Click();
        };

        // Only the 合同ID button confirms, and only in single mode.
        this.ultGrid.ClickCellButton += delegate(object sender, CellEventArgs e)
        {
            if (!_AllowMultiSelect)
            {
                if (e.Cell.Column.Key == "合同ID")
                {
                    btnOK_Click();
                }
            }
        };
        // Hands QueryData to the grid key-action helper as its query callback.
        ultGridHelper.GxSetGridFormKeyAction(this.ultGrid
            , null, delegate()
            {
                QueryData();
            });

        // The Visible check stops value changes made during construction from querying. QueryData
        // itself may move infoDateFrom, and once the form is visible that change re-enters
        // QueryData through this action.
        Action actQuery = delegate()
        {
            if(this.Visible) QueryData();
    
        };
        //显示范围改变事件
        this.infoCompany.ValueChanged += delegate(object d, EventArgs e)
        {
            actQuery();
        };

        this.infoBusinessCategory.ValueChanged += delegate(object d, EventArgs e)
        {
            actQuery();
        };

        this.chkDT.CheckedChanged += delegate(object d, EventArgs e)
        {
            actQuery();
        };
        this.infoDateFrom.ValueChanged += delegate(object d, EventArgs e)
        {

            actQuery();
        };
        this.infoDateTo.ValueChanged += delegate(object d, EventArgs e)
        {
            actQuery();
        };
        // Sums 金额 over the rows whose 选择 cell is true, after every row commit. For example, ticked
        // rows of 100 and 250.5 show 350.5.
        this.ultGrid.AfterRowUpdate += delegate(object d, RowEventArgs e)
        {
            double dbAmount = 0;
            for (int i = 0; i < this.ultGrid.Rows.Count; i++)
            {
                if (Convert.ToBoolean(this.ultGrid.Rows[i].Cells["选择"].Value))
                {
                    dbAmount += Convert.ToDouble(this.ultGrid.Rows[i].Cells["金额"].Value);
                }
            }
            this.infoAmountSelected.Value = dbAmount;
        };
    }

    private void btnOK_Click()
    {
        // Commits any pending cell edit so that the checkbox values read below are current.
        this.ultGrid.UpdateData();
        DataRow dr;
        if (this._AllowMultiSelect)
        {
            // Validation runs before anything is copied, so a mixed selection adds no rows.
            if (!CheckCustomerCompanyBusinessCategory())
            {
                return;
            }
            string ColKey = ultGridHelper.GXGetCheckBoxColumnKey(ultGrid);
            foreach (UltraGridRow r in this.ultGrid.Rows)
            {
                if (r.IsDataRow && Convert.ToBoolean(r.Cells[ColKey].Value))
                {
                    // Finds the bound source row by 合同ID and copies its whole ItemArray, hidden
                    // columns included.
                    DataRow[] drs = ds.v_Contract.Select(string.Format("{0}={1}", "合同ID", r.Cells["合同ID"].Value.ToString()));
                    if (drs.Length > 0)
                    {
                        dr = this._dtReturn.NewRow();
                        dr.ItemArray = drs[0].ItemArray;
                        this._dtReturn.Rows.Add(dr);
                    }

                }

            }
        }

        else
        {
            // IsDataRow excludes group-by rows, which the OutlookGroupBy view can make active.
            if (this.ultGrid.ActiveRow == null || !this.ultGrid.ActiveRow.IsDataRow) return;

            dr = this._dtReturn.NewRow();
            foreach (DataColumn dc in this._dtReturn.Columns)
            {
                // Copies by column name, so every column of v_Contract must exist in the grid
                // band. Values pass through their string form; an empty cell (a logistics contract's 协议ID) stays empty.
                object value = this.ultGrid.ActiveRow.Cells[dc.ColumnName].Value;
                dr[dc] = value is DBNull ? value : value.ToString();
            }
            this._dtReturn.Rows.Add(dr);
        }


        // Reached, for example, in multi mode with nothing ticked. The dialog stays open.
        if (this._dtReturn.Rows.Count == 0)
        {
            Galaxy.Client.Smart.Base.ShowInfo("没有选中任何数据！");
            return;
        }


        // Setting DialogResult on a modal WinForms dialog closes it.
        this.DialogResult = DialogResult.OK;
    }

    protected void QueryData()
    {
        // With a company contract number typed and the date filter on, a start later than three
        // months before server time is moved back to that point. A start one month back becomes
        // three months back; a start six months back is left as it is.
        if (!string.IsNullOrWhiteSpace(this.infoCompanyContratorNo.Text) && _dateHelper.isChecked) //如果有公司合同号
        {
             if (EnvironmentManagement.ServerDatetime.AddMonths(-3) < DateTime.Parse(_dateHelper.ValueStart))
            {
                this.infoDateFrom.Value = EnvironmentManagement.ServerDatetime.AddMonths(-3);
            }
        }

        // Each Add call contributes to ch.ConditionString, which is passed to SQL.QueryData below.
        ConditionHelper ch = new ConditionHelper();

        ch.Clear();
        ch.Add("确认人ID is not null");
        ch.AddCustomer(this.infoCustomer, new string[0]);
        ch.AddCompany(infoCompany, "");
        ch.AddDate(_dateHelper, "合同日期");
        ch.AddControl(infoCompanyContratorNo, "公司合同号", true);
        ch.AddControl(infoBusinessCategory, "业务类型ID");
       
        // ExportProjectOnly keeps 类别 2, ExportSalesOnly keeps 类别 1, and every other limit excludes
        // 类别 3.
        switch (this._BusinessCategoryLimit)
        {
            case BusinessCategoryLimitType.ExportProjectOnly:
                ch.Add("类别=2");
                break;
            case BusinessCategoryLimitType.ExportSalesOnly:
                ch.Add("类别=1");
                break;
            default:
                ch.Add("类别!=3");
                break;
        }
        ch.AddUserCondition("业务员ID", "Garvetor");

        // Refills the v_Contract table that the grid is bound to from jck.v_Contract, newest 合同ID
        // first.
        SQL.QueryData(ds, "v_Contract", "jck.v_Contract", ch.ConditionString, "合同ID desc", true);
    }

    /// <summary>
    /// Takes the 客户名称, 所属公司 and 业务类型 text of the first ticked row as the reference and compares
    /// every ticked row against it. The first mismatch is thrown, caught, shown through ShowError,
    /// and the method returns false. With no ticked rows it returns true, and btnOK_Click's empty
    /// check handles that case.
    /// </summary>
    private bool CheckCustomerCompanyBusinessCategory()
    {
        try
        {
            string ColKey = ultGridHelper.GXGetCheckBoxColumnKey(ultGrid);
            string strCustomer =
            string.Empty;
            string strCompany =
            string.Empty;
            string strBusinessCategory = string.Empty;
            foreach (UltraGridRow r in this.ultGrid.Rows)
            {
                if (r.IsDataRow && Convert.ToBoolean(r.Cells[ColKey].Value))
                {
                    strCustomer = r.Cells["客户名称"].Text;
                    strCompany = r.Cells["所属公司"].Text;
                    strBusinessCategory = r.Cells["业务类型"].Text;
                    break;
                }
            }
            foreach (UltraGridRow r in this.ultGrid.Rows)
            {
                if (r.IsDataRow && Convert.ToBoolean(r.Cells[ColKey].Value))
                {
                    if (strCustomer != r.Cells["客户名称"].Text)
                    {
                        throw new Exception("只能选择单一客户的合同!");
                    }
                    if (strCompany != r.Cells["所属公司"].Text)
                    {
                        throw new Exception("只能选择单一所属公司的合同!");
                    }
                    if (strBusinessCategory != r.Cells["业务类型"].Text)
                    {
                        throw new Exception("只能选择单一业务类型的合同!");
                    }
                }
            }

            return true;
        }
        catch (Exception e)
        {
            Base.ShowError(e.Message);
            return false;
        }

    }
}
}
