/*
 * Edits, per customer role, the ordered list of suppliers linked to one customer. The customer is
 * picked when the dialog opens. ShowForm first adds the save button and sets up the grid and the
 * role list, then asks for the customer and loads all of that customer's supplier links into a
 * Hashtable keyed by role ID. The grid is bound to dtCustomer2Supplier, which holds only the
 * selected role's rows. Changing the role copies the stored table into it, and each row update,
 * move or removal copies it back. Saving renumbers each role's rows from 1 and sends every role's
 * rows as one XML document to a stored procedure.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.NebulaCommon.FormBase;

namespace Galaxy.Client.Ant
{
  /// <summary>
  /// 客户供应商配置
  /// </summary>
  public class frmCustomer2SupplierEdit : frmBaseEdit
  {
    /// <summary>
    /// 角色ID --> 供应商集合
    /// </summary>
    private Hashtable _roleToSuppliers;

    /// <summary>
    /// 角色ID
    /// </summary>
    private int RoleID
    {
      get
      {
        // Returns 0 when the list is empty or nothing is selected; callers treat 0 as no role and
        // skip reading or writing the Hashtable.
        if (infoRole.Items == null || infoRole.Items.Count == 0 || infoRole.SelectedIndex < 0)
        {
          return 0;
        }
        // The combo's value is the cr_RoleID bound by EXFromSql in InitForm, so it parses as an
        // int.
        return int.Parse(infoRole.Value.ToString());
      }
    }

    /// <summary>
    /// 客户ID
    /// </summary>
    private int CustomerID
    {
      get
      {
        // The Tag is set to the picked customer's id by QueryCustomer; 0 means no customer, which
        // makes InitTableCustomers fail and the dialog cancel.
        if (infoCustomerName.Tag == null)
        {
          return 0;
        }
        return int.Parse(infoCustomerName.Tag.ToString());
      }
    }

    /// <summary>
    /// 角色ID --> 供应商集合
    /// </summary>
    private Hashtable RoleToSuppliers
    {
      get
      {
        // The table is created on first use, so callers never see null.
        return _roleToSuppliers ?? (_roleToSuppliers = new Hashtable());
      }
    }

    /// <summary>
    /// 构造函数
    /// </summary>
    public frmCustomer2SupplierEdit()
    {
      InitializeComponent();
    }

    /// <summary>
    /// 显示窗口
    /// </summary>
    public override DialogResult ShowForm(params string[] args)
    {
      InitEvent();
      // InitForm must run before LoadData because QueryData reads RoleID, which needs the role
      // list to be filled and selected.
      if (!InitForm())
      {
        return DialogResult.Cancel;
      }

      if (!LoadData())
      {
        return DialogResult.Cancel;
      }
      return ShowDialog();
    }

    /// <summary>
    /// 初始化事件.
    /// </summary>
    public void InitEvent()
    {
      AddButton("保存", SaveData);
    }

    #region 初始化

    /// <summary>
    /// 初始化界面.
    /// </summary>
    private bool InitForm()
    {
      try
      {
        ultGrid.EXSetGridEditStyle(false, false, string.Empty, true);
        ultGrid.EXSetColumnNumeric(string.Empty);
        ultGrid.EXSetColumnDate(string.Empty);
        ultGrid.EXSetColumnDateTime(string.Empty);
        ultGrid.EXSetUserList(string.Empty);

        // All three ID and order columns are hidden, leaving only the supplier name for the user
        // to see and edit.
        ultGrid.EXSetColumnHidden("供应商ID,角色ID,显示顺序");
        ultGrid.EXSetColumnSummary(true, string.Empty);
        ultGrid.EXSetColumnButtonBig(string.Empty);
        // The supplier name cell gets a button, and CellButtonClicked fills the row from a picker
        // instead of typed text.
        ultGrid.EXSetColumnButton("供应商名称");
        ultGrid.EXBindCellButtonClick(CellButtonClicked);
        ultGrid.EXSetColumnAligmentToCenter("角色ID,显示顺序");

        // Validation runs before a row is committed; after it is committed, the working table is
        // copied back into the per-role Hashtable.
        ultGrid.BeforeRowUpdate += new CancelableRowEventHandler(ultGrid_BeforeRowUpdate);
        ultGrid.AfterRowUpdate += new RowEventHandler(ultGrid_AfterRowUpdate);

        infoRole.EXFromSql("select * from bas.CustomerRole", "cr_Name", "cr_RoleID", false);
        if (infoRole.Items != null && infoRole.Items.Count > 0)
        {
          // Selecting the first role gives RoleID a value before LoadData calls QueryData.
          infoRole.SelectedIndex = 0;
        }
        return true;
      }
      catch (Exception ex)
      {
        App.ShowError(ex.Message);
        return false;
      }
    }

    /// <summary>
    /// 单元格更新之前.
    /// </summary>
    private void ultGrid_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
    {
      try
      {
        // Values are read from ActiveRow, not from e.Row.
        var supplierID = ultGrid.ActiveRow.Cells["供应商ID"].Value.ToString();
        var name = ultGrid.ActiveRow.Cells["供应商名称"].Value.ToString();
        var roleID = ultGrid.ActiveRow.Cells["角色ID"].Value.ToString();
        // An empty cell cancels the update, but the duplicate check below still runs.
        if (string.IsNullOrWhiteSpace(supplierID) || string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(roleID))
        {
          e.Cancel = true;
        }

        // The row being updated is itself in the grid, so the count is at least 1. For example,
        // picking a supplier already listed gives 2 and cancels. Only the current role's rows are
        // compared, since the grid holds one role.
        if (ultGrid.Rows.Count(p => p.Cells["供应商ID"].Value.ToString() == supplierID) > 1)
        {
          App.ShowError(string.Format("{0}，已经存在，不可重复设置！", name.ToString()));
          e.Cancel = true;
        }
      }
      catch (Exception ex)
      {
        App.ShowError(ex.Message);
        e.Cancel = true;
      }
    }

    /// <summary>
    /// 单元格更新之后.
    /// </summary>
    private void ultGrid_AfterRowUpdate(object sender, RowEventArgs e)
    {
      try
      {
        SetTableCustomersByRole();
      }
      catch (Exception ex)
      {
        App.ShowError(ex.Message);
      }
    }

    /// <summary>
    /// 按钮点击.
    /// </summary>
    private void CellButtonClicked(string[] keys)
    {
      try
      {
        if (keys == null || keys.Length == 0)
        {
          return;
        }
        var key = keys[0];

        if (key == "供应商名称")
        {
          // The customer picker is used to choose a supplier: element 0 is the id and element 1 is
          // the name.
          var objs = Forms.ShowSelectCustomer();
          if (objs == null || objs.Length == 0)
          {
            return;
          }

          ultGrid.ActiveRow.Cells["供应商ID"].Value = int.Parse(objs[0]);
          ultGrid.ActiveRow.Cells["供应商名称"].Value = objs[1];
          // The row takes the selected role. Display order 0 is only temporary, because SaveData
          // renumbers every row.
          ultGrid.ActiveRow.Cells["角色ID"].Value = RoleID;
          ultGrid.ActiveRow.Cells["显示顺序"].Value = 0;
        }

        // A new empty row is appended after each click, so the next pick goes into a fresh row.
        ultGrid.DisplayLayout.Bands[0].AddNew();
      }
      catch (Exception ex)
      {
        App.ShowError(ex.Message);
      }
    }
    #endregion

    #region 基本操作(Query Save)

    /// <summary>
    /// 装载数据.
    /// </summary>
    private bool LoadData()
    {
      try
      {
        // Order matters: InitTableCustomers needs CustomerID from the picker, and QueryData needs
        // the Hashtable filled by InitTableCustomers.
        QueryCustomer();

        if (!InitTableCustomers())
        {
          return false;
        }

        if (!QueryData())
        {
          return false;
        }
        return true;
      }
      catch (Exception ex)
      {
        App.ShowError(ex.Message);
        return false;
      }
    }

    /// <summary>
    /// 查询客户.
    /// </summary>
    private void QueryCustomer()
    {
      // Clearing first means a cancelled or invalid pick leaves CustomerID at 0.
      infoCustomerName.EXSetValue(string.Empty, null);
      string[] objs = Forms.ShowSelectCustomer();
      // Only a result of exactly two strings, id then name, is accepted.
      if (objs == null || objs.Length != 2)
      {
        return;
      }
      string id = objs[0];
      string name = objs[1];
      infoCustomerName.EXSetValue(string.Format("{0}", name), id);
    }

    /// <summary>
    /// 初始化所有角色对应的供应商字典.
    /// </summary>
    private bool InitTableCustomers()
    {
      if (CustomerID == 0)
      {
        return false;
      }

      // Rows come ordered by role and stored display order, so each role's table keeps the saved
      // sequence.
      var dt = DBNebula.GetDataTable(string.Format("select * from bas.v_Customer2Supplier where 客户ID = {0} order by 角色, 显示顺序", CustomerID));
      foreach (DataRow row in dt.Rows)
      {
        var roleID = int.Parse(row["角色ID"].ToString());
        if (!RoleToSuppliers.ContainsKey(roleID))
        {
          // Clone gives an empty table with the grid table's columns, so rows copy across without
          // schema mismatch.
          RoleToSuppliers[roleID] = dtCustomer2Supplier.Clone();
        }

        var dt1 = RoleToSuppliers[roleID] as DataTable;
        if (dt1 == null)
        {
          return false;
        }

        DataRow newRow = dt1.NewRow();
        newRow["供应商ID"] = int.Parse(row["供应商ID"].ToString());
        newRow["供应商名称"] = row["供应商名称"].ToString();
        newRow["角色ID"] = int.Parse(row["角色ID"].ToString());
        newRow["显示顺序"] = int.Parse(row["显示顺序"].ToString());
        dt1.Rows.Add(newRow);
      }
      return true;
    }

    /// <summary>
    /// 将当前角色的供应商保存到集合中.
    /// </summary>
    private void SetTableCustomersByRole()
    {
      if (RoleID == 0)
      {
        return;
      }
      // Copy includes the rows, so the stored entry is a snapshot that later grid edits do not
      // change until this runs again.
      RoleToSuppliers[RoleID] = dtCustomer2Supplier.Copy();
    }

    /// <summary>
    /// 通过角色ID查询供应商集合.
    /// </summary>
    private DataTable GetTableCustomersByRole()
    {
      if (RoleID == 0)
      {
        return null;
      }
      // A role with no stored suppliers gets an empty table, so the grid shows an empty list for
      // it.
      if (!RoleToSuppliers.ContainsKey(RoleID))
      {
        RoleToSuppliers[RoleID] = dtCustomer2Supplier.Clone();
      }

      return RoleToSuppliers[RoleID] as DataTable;
    }

    /// <summary>
    /// 查询.
    /// </summary>
    private bool QueryData()
    {
      var dt = GetTableCustomersByRole();
      if (dt == null)
      {
        return false;
      }

      // The working table is cleared and refilled rather than replaced, because the grid stays
      // bound to this same DataTable object.
      dtCustomer2Supplier.Clear();
      foreach (DataRow row in dt.Rows)
      {
        DataRow newRow = dtCustomer2Supplier.NewRow();
        newRow["供应商ID"] = int.Parse(row["供应商ID"].ToString());
        newRow["供应商名称"] = row["供应商名称"].ToString();
        newRow["角色ID"] = int.Parse(row["角色ID"].ToString());
        newRow["显示顺序"] = int.Parse(row["显示顺序"].ToString());
        dtCustomer2Supplier.Rows.Add(newRow);
      }
      ultGrid.Refresh();
      return true;
    }

    /// <summary>
    /// 保存数据.
    /// </summary>
    private void SaveData()
    {
      try
      {
        User.HasPermission("", true);

        xmlHelper xml = new xmlHelper();
        xml.Start();

        // Every role in the Hashtable is written, including roles whose tables are empty.
        foreach (var item in RoleToSuppliers.Keys)
        {
          var roleID = int.Parse(item.ToString());
          var dt = RoleToSuppliers[roleID] as DataTable;
          if (dt == null)
          {
            return;
          }

          // Display order is rewritten from the current row order, starting at 1 for each role.
          // For example, three rows stored as 5, 0, 9 are saved as 1, 2, 3.
          int index = 1;
          foreach (DataRow row in dt.Rows)
          {
            row["显示顺序"] = index++;

            xml.ElementStart("customer2supplier");
            xml.WriteElementString("供应商ID", row["供应商ID"].ToString().Trim());
            xml.WriteElementString("角色ID", row["角色ID"].ToString().Trim());
            xml.WriteElementString("显示顺序", row["显示顺序"].ToString().Trim());
            xml.ElementFinish();
          }
        }
        xml.Finish();
        string xmldata = xml.GetXml();

        // One call sends the customer id and the XML for all roles. Setting DialogResult to OK
        // then closes the dialog.
        DBNebula.ExecProc("bas.p_Customer2Supplier_UpdateByCustomerID", new string[] { "@id", "@xmldata" }, new string[] { CustomerID.ToString(), xmldata });
        DialogResult = DialogResult.OK;
      }
      catch (Exception ex)
      {
        App.ShowError(ex.Message);
      }
    }
    #endregion
    #region 事件
    /// <summary>
    /// 上移/下移
    /// </summary>
    private void btnMove_Click(object sender, EventArgs e)
    {
      try
      {
        var button = sender as Control;
        if (button == null)
        {
          return;
        }

        // Both move buttons share this handler and are told apart by control name: -1 moves the
        // selected rows up, +1 moves them down.
        if (button.Name == "btnMoveUp")
        {
          ultGrid.EXUpDownMoveSelectedRows(-1);
        }
        else if (button.Name == "btnMoveDown")
        {
          ultGrid.EXUpDownMoveSelectedRows(1);
        }
        // The new order is written back to the Hashtable so SaveData uses it.
        SetTableCustomersByRole();
      }
      catch (Exception ex)
      {
        App.ShowError(ex.Message);
      }
    }

    /// <summary>
    /// 移除.
    /// </summary>
    private void btnRemove_Click(object sender, EventArgs e)
    {
      try
      {
        // The active grid row's index is used as the row position in dtCustomer2Supplier. With no
        // active row, the resulting exception is caught and shown.
        int activeIndex = ultGrid.ActiveRow.Index;
        dtCustomer2Supplier.Rows.RemoveAt(activeIndex);
        ultGrid.Refresh();
        // Without this copy-back, the removed row would come back when the role is reloaded and
        // would be saved again.
        SetTableCustomersByRole();
      }
      catch (Exception ex)
      {
        App.ShowError(ex.Message);
      }
    }

    /// <summary>
    /// 切换角色.
    /// </summary>
    private void infoRole_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        // Loads the newly selected role's stored rows into the grid.
        QueryData();
      }
      catch (Exception ex)
      {
        App.ShowError(ex.Message);
      }
    }
    #endregion
    #region InitializeComponent 方法

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
      // Releases designer-created components before the base form disposes.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a DataSet with one table named Customer2Supplier of four columns: supplier ID, role
    /// ID and display order are typed as int. The grid binds to that table through DataMember.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Customer2Supplier", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商ID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("供应商名称");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("角色ID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("显示顺序");
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      this.ds = new System.Data.DataSet();
      this.dtCustomer2Supplier = new System.Data.DataTable();
      this.dcCustomerID = new System.Data.DataColumn();
      this.dcCustomerName = new System.Data.DataColumn();
      this.dataColumn1 = new System.Data.DataColumn();
      this.dataColumn3 = new System.Data.DataColumn();
      this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.pnlInfo = new System.Windows.Forms.Panel();
      this.infoRole = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.btnRemove = new Infragistics.Win.Misc.UltraButton();
      this.btnMoveDown = new Infragistics.Win.Misc.UltraButton();
      this.btnMoveUp = new Infragistics.Win.Misc.UltraButton();
      this.infoCustomerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtCustomer2Supplier)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
      this.pnlInfo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.infoRole)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).BeginInit();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.ultGrid);
      this.panel1.Controls.Add(this.pnlInfo);
      this.panel1.Size = new System.Drawing.Size(1008, 700);
      this.panel1.Controls.SetChildIndex(this.pnlInfo, 0);
      this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
      // 
      // ds
      // 
      this.ds.DataSetName = "NewDataSet";
      this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCustomer2Supplier});
      //
      // dtCustomer2Supplier
      // 
      this.dtCustomer2Supplier.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcCustomerID,
            this.dcCustomerName,
            this.dataColumn1,
            this.dataColumn3});
      this.dtCustomer2Supplier.TableName = "Customer2Supplier";
      //
      // dcCustomerID
      // 
      this.dcCustomerID.Caption = "供应商ID";
      this.dcCustomerID.ColumnName = "供应商ID";
      this.dcCustomerID.DataType = typeof (int);
      // 
      // dcCustomerName
      // 
      this.dcCustomerName.Caption = "供应商名称";
      this.dcCustomerName.ColumnName = "供应商名称";
      // 
      // dataColumn1
      // 
      this.dataColumn1.Caption = "角色ID";
      this.dataColumn1.ColumnName = "角色ID";
      this.dataColumn1.DataType = typeof (int);
      // 
      // dataColumn3
      // 
      this.dataColumn3.ColumnName = "显示顺序";
      this.dataColumn3.DataType = typeof (int);
      // 
      // ultGrid
      // 
      this.ultGrid.DataMember = "Customer2Supplier";
      this.ultGrid.DataSource = this.ds;
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ultGrid.DisplayLayout.Appearance = appearance1;
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn2.Header.VisiblePosition = 1;
      ultraGridColumn2.Width = 710;
      ultraGridColumn3.Header.VisiblePosition = 2;
      ultraGridColumn3.Width = 117;
      ultraGridColumn4.Header.VisiblePosition = 3;
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
      this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
      this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance2.BorderColor = System.Drawing.SystemColors.Window;
      this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
      appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance4.BackColor2 = System.Drawing.SystemColors.Control;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
      this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BackColor = System.Drawing.SystemColors.Window;
      appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = System.Drawing.SystemColors.Highlight;
      appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance7.BackColor = System.Drawing.SystemColors.Window;
      this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
      this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
      this.ultGrid.DisplayLayout.Override.CellPadding = 0;
      appearance9.BackColor = System.Drawing.SystemColors.Control;
      appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance9.BorderColor = System.Drawing.SystemColors.Window;
      this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
      appearance10.TextHAlignAsString = "Left";
      this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
      this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
      appearance11.BackColor = System.Drawing.SystemColors.Window;
      appearance11.BorderColor = System.Drawing.Color.Silver;
      this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
      this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultGrid.Location = new System.Drawing.Point(0, 50);
      this.ultGrid.Name = "ultGrid";
      this.ultGrid.Size = new System.Drawing.Size(1004, 620);
      this.ultGrid.TabIndex = 6;
      this.ultGrid.Text = "ultraGrid1";
      // 
      // pnlInfo
      // 
      this.pnlInfo.Controls.Add(this.infoRole);
      this.pnlInfo.Controls.Add(this.btnRemove);
      this.pnlInfo.Controls.Add(this.btnMoveDown);
      this.pnlInfo.Controls.Add(this.btnMoveUp);
      this.pnlInfo.Controls.Add(this.infoCustomerName);
      this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlInfo.Location = new System.Drawing.Point(0, 0);
      this.pnlInfo.Name = "pnlInfo";
      this.pnlInfo.Size = new System.Drawing.Size(1004, 50);
      this.pnlInfo.TabIndex = 5;
      // 
      // infoRole
      // 
      this.infoRole.Location = new System.Drawing.Point(719, 12);
      this.infoRole.Name = "infoRole";
      this.infoRole.Size = new System.Drawing.Size(113, 23);
      this.infoRole.TabIndex = 553;
      this.infoRole.ValueChanged += new System.EventHandler(this.infoRole_ValueChanged);
      // 
      // btnRemove
      // 
      this.btnRemove.Location = new System.Drawing.Point(946, 11);
      this.btnRemove.Name = "btnRemove";
      this.btnRemove.Size = new System.Drawing.Size(48, 23);
      this.btnRemove.TabIndex = 552;
      this.btnRemove.Text = "移除";
      this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
      // 
      // btnMoveDown
      // 
      this.btnMoveDown.Location = new System.Drawing.Point(892, 11);
      this.btnMoveDown.Name = "btnMoveDown";
      this.btnMoveDown.Size = new System.Drawing.Size(48, 23);
      this.btnMoveDown.TabIndex = 552;
      this.btnMoveDown.Text = "下移";
      this.btnMoveDown.Click += new System.EventHandler(this.btnMove_Click);
      // 
      // btnMoveUp
      // 
      this.btnMoveUp.Location = new System.Drawing.Point(838, 12);
      this.btnMoveUp.Name = "btnMoveUp";
      this.btnMoveUp.Size = new System.Drawing.Size(48, 23);
      this.btnMoveUp.TabIndex = 552;
      this.btnMoveUp.Text = "上移";
      this.btnMoveUp.Click += new System.EventHandler(this.btnMove_Click);
      // 
      // infoCustomerName
      // 
      this.infoCustomerName.Location = new System.Drawing.Point(10, 12);
      this.infoCustomerName.Name = "infoCustomerName";
      this.infoCustomerName.ReadOnly = true;
      this.infoCustomerName.Size = new System.Drawing.Size(703, 23);
      this.infoCustomerName.TabIndex = 551;
      // 
      // frmCustomer2SupplierEdit
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1008, 732);
      this.Name = "frmCustomer2SupplierEdit";
      this.Text = "客户供应商配置";
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtCustomer2Supplier)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
      this.pnlInfo.ResumeLayout(false);
      this.pnlInfo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.infoRole)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion


    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Data.DataSet ds;
    /// <summary>
    /// The grid's bound table, used by every handler as the working copy of the selected role's
    /// suppliers.
    /// </summary>
    private System.Data.DataTable dtCustomer2Supplier;
    private System.Data.DataColumn dcCustomerID;
    private System.Data.DataColumn dcCustomerName;
    private System.Data.DataColumn dataColumn1;
    private System.Data.DataColumn dataColumn3;
    private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
    private System.Windows.Forms.Panel pnlInfo;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor infoRole;
    private Infragistics.Win.Misc.UltraButton btnRemove;
    private Infragistics.Win.Misc.UltraButton btnMoveDown;
    private Infragistics.Win.Misc.UltraButton btnMoveUp;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerName;
  }
}
