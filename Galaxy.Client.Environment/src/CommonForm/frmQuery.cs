/*
 * A base query window that shows database rows in an UltraGrid under an optional quick-search
 * group box, with a FormFX menu bar. A subclass calls InitForm first, because that creates
 * _formFX, and the button helpers and PrepareData use it. The subclass then registers New, Edit,
 * Delete and extra buttons. Edit forms opened by those buttons re-run the query with a row id when
 * they close with OK, so the grid re-selects that record. QueryData(string) is an empty virtual
 * hook that a subclass overrides to call one of the DoQuery overloads. Each DoQuery overload fills
 * a table through _DBHelper, using _ConditionList's condition string, and then moves the grid to
 * the row whose primary-key cell matches.
 */
namespace Galaxy.Client.Environment.CommonForm
{
  using Galaxy.Client.Environment;
  using Galaxy.Client.Environment.Base;
  using Galaxy.Client.Environment.Common;
  using Galaxy.Client.Environment.ConditionHelper;
  using Galaxy.Client.Environment.ControlExtend;
  using Galaxy.Client.Environment.Properties;
  using Infragistics.Win;
  using Infragistics.Win.UltraWinGrid;
  using System;
  using System.Collections.Specialized;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Windows.Forms;
  using Appearance = Infragistics.Win.Appearance;

  public class frmQuery : frmFormBase
  {
    /// <summary>
    /// Table, entity and order-by values that the parameterless-source DoQuery(string) overload
    /// passes to _DBHelper.
    /// </summary>
    protected string _strDataTableName = "";
    protected string _strEntityName = "";
    protected string _strGridStyleName = "";
    /// <summary>
    /// When non-empty, the DataSet DoQuery overload switches to the SqlFillDataTable call that
    /// takes this join text.
    /// </summary>
    protected string _strInnerJoin = "";
    protected string _strOrderBy = "";
    /// <summary>
    /// Column name whose cell text identifies a row; GetActiveRowID reads it and EXGotoID searches
    /// it, and when empty the grid is never re-positioned by id.
    /// </summary>
    protected string _strPrimaryKey = "";
    protected string _strRemarkCategory = "";
    /// <summary>
    /// Created in InitForm; its ConditionString becomes the filter of the entity-based queries.
    /// </summary>
    protected ConditionCustom _ConditionList;
    /// <summary>
    /// When null, the DoQuery overloads skip the fill but still focus the grid and try to re-select
    /// the row.
    /// </summary>
    protected DBHelperBase _DBHelper;
    protected DataSet _dataSet;
    protected bool _isShowDialog = true;
    protected FormFX _formFX;
    private IContainer components;
    protected GroupBox grpQuickQuery;
    protected UltraGrid ultGrid;

    public frmQuery()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Only recolours the menu bar, so InitForm must have run first or _formFX is still null.
    /// </summary>
    public void PrepareData(NameValueCollection colParas)
    {
      this._formFX.MenuBar.BackColor = base.FormColor;
    }

    protected void InitForm()
    {
      this.InitForm(true);
    }

    protected void InitForm(bool ShowQuickQuery)
    {
      // Built from the runtime type, so each subclass keeps its own saved layout; for a subclass
      // named frmOrderQuery in namespace X this gives "X.frmOrderQuery.ultGrid".
      this._strGridStyleName = $"{base.GetType()}.{this.ultGrid.Name}";
      this._formFX = new FormFX(this.ultGrid, true, false, false);
      // The Query button and the grid key action set up further down both end in QueryData, which
      // a subclass overrides.
      this._formFX.MenuQueryButton.ButtonClick += new EventHandler(this.QueryButton_Click);
      this._formFX.MenuGroupingButton.Visible = false;
      this._formFX.MenuExportToExcelButton.Visible = false;
      this._formFX.MenuColumnChooserButton.Visible = false;
      this._formFX.MenuFilterButton.Visible = false;
      this._formFX.MenuColumnFixedButton.Visible = false;
      if (this._strGridStyleName != "")
      {
        // Save stores the current column layout under the per-subclass name; Reset clears it and
        // tells the user, and LoadGridLayout reads the same name back.
        this._formFX.MenuGridOperationButton.DropDownItems.Add(EnvironmentManagement.LanguageSetting.GetText("SaveLayout"), Resources.Save, (c, e) => GridFX.SaveGridColumnStyle(this._strGridStyleName, this.ultGrid));
        this._formFX.MenuGridOperationButton.DropDownItems.Add(EnvironmentManagement.LanguageSetting.GetText("ResetLayout"), Resources.Clear, delegate (object c, EventArgs e)
        {
          GridFX.ResetGridColumnStyle(this._strGridStyleName, this.ultGrid);
          ApplicationManagement.ReportInformation(this.ultGrid.FindForm(), "重置成功，下次打开生效。");
        });
      }
      // The new export button gets position Items.Count - 2; with 10 items on the bar that is 8,
      // i.e. in front of the last two items. The extra AddButton overloads and AddDropDownButton
      // pass the same position.
      this._formFX.MenuFX.AddNewButton(EnvironmentManagement.LanguageSetting.GetText("ToExcel"), "btn_ExportToExcel", this._formFX.MenuExportToExcelButton.Image, new int?(this._formFX.MenuBar.Items.Count - 2)).Click += (c, e) => this.ultGrid.EXExportToExcel2007();
      this.grpQuickQuery.Visible = ShowQuickQuery;
      // The standard buttons start hidden; the AddNewButton, AddEditButton and AddDeleteButton
      // helpers make them visible again when a subclass registers a handler.
      this._formFX.MenuNewButton.Visible = false;
      this._formFX.MenuEditButton.Visible = false;
      this._formFX.MenuDeleteButton.Visible = false;
      this._formFX.MenuRefreshButton.Visible = false;
      this._formFX.MenuExportToExcelButton.Visible = false;
      // English captions replace the defaults only for an English product language; other
      // languages keep whatever the designer and FormFX set.
      if (EnvironmentManagement.ProductLanguage == Language.English)
      {
        this._formFX.MenuNewButton.Text = "New";
        this._formFX.MenuEditButton.Text = "Edit";
        this._formFX.MenuDeleteButton.Text = "Delete";
        this._formFX.MenuRefreshButton.Text = "Refresh";
        this._formFX.MenuQueryButton.Text = "Query";
        this._formFX.MenuExportToExcelButton.Text = "ExportToExcel";
        this.grpQuickQuery.Text = "Quick Search";
      }
      this._ConditionList = new ConditionCustom();
      this.ultGrid.EXSetGridFormKeyAction(null, () => this.QueryData());
    }

    public string PrimaryKey
    {
      get
      {
        return this._strPrimaryKey;
      }
    }

    public string RemarkCategory
    {
      get
      {
        return this._strRemarkCategory;
      }
    }

    /// <summary>
    /// Each click creates a fresh T and disposes it afterwards. An empty or null args array is
    /// replaced by a single empty string; the captured args variable is overwritten, so later
    /// clicks reuse that array. If the form returns OK, the query re-runs with the form's outID so
    /// the new record becomes the active row. ShowForm and outID are resolved at runtime through
    /// dynamic, and any exception is shown as an error message instead of propagating.
    /// </summary>
    protected void AddNewButton<T>(params string[] args) where T: frmEdit, new()
    {
      this._formFX.MenuNewButton.Visible = true;
      this._formFX.MenuNewButton.Click += delegate (object c, EventArgs e) {
        dynamic editForm = Activator.CreateInstance<T>();
        using (editForm)
        {
          try
          {
            if ((args == null) || (args.Length == 0))
            {
              args = new string[] { "" };
            }
            if (editForm.ShowForm(args) == DialogResult.OK)
            {
              this.QueryData(editForm.outID);
            }
          }
          catch (Exception exception)
          {
            ApplicationManagement.ReportError(this, exception.Message);
          }
        }
      };
    }

    protected void AddNewButton(Action act)
    {
      this._formFX.MenuNewButton.Visible = true;
      this._formFX.MenuNewButton.Click += (c, e) => act();
    }

    /// <summary>
    /// Same flow as the generic overload, but the edit form is created from its name through
    /// AutoObjectDictionary.
    /// </summary>
    protected void AddNewButton(string strFormName, params string[] args)
    {
      this._formFX.MenuNewButton.Visible = true;
      this._formFX.MenuNewButton.Click += delegate (object c, EventArgs e)
      {
        dynamic editForm = AutoObjectDictionary.CreateObject(strFormName);
        using (editForm)
        {
          try
          {
            if ((args == null) || (args.Length == 0))
            {
              args = new string[] { "" };
            }
            if (editForm.ShowForm(args) == DialogResult.OK)
            {
              this.QueryData(editForm.outID);
            }
          }
          catch (Exception exception)
          {
            ApplicationManagement.ReportError(this, exception.Message);
          }
        }
      };
    }

    /// <summary>
    /// Each call adds another item under the New drop-down and makes the drop-down visible; the
    /// click flow matches AddNewButton&lt;T&gt;.
    /// </summary>
    protected void AddSubNewButton<T>(string strName, params string[] args) where T: frmEdit, new()
    {
      this._formFX.MenuNewButtonDropDown.Visible = true;
      this._formFX.MenuNewButtonDropDown.DropDownItems.Add(strName).Click += delegate (object c, EventArgs e) {
        dynamic editForm = Activator.CreateInstance<T>();
        using (editForm)
        {
          try
          {
            if ((args == null) || (args.Length == 0))
            {
              args = new string[] { "" };
            }
            if (editForm.ShowForm(args) == DialogResult.OK)
            {
              this.QueryData(editForm.outID);
            }
          }
          catch (Exception exception)
          {
            ApplicationManagement.ReportError(this, exception.Message);
          }
        }
      };
    }

    protected void AddSubNewButton(string strName, Action act)
    {
      this._formFX.MenuNewButtonDropDown.Visible = true;
      this._formFX.MenuNewButtonDropDown.DropDownItems.Add(strName).Click += (c, e) => act();
    }

    /// <summary>
    /// Drop-down variant that creates the edit form by name.
    /// </summary>
    protected void AddSubNewButton(string strName, string strFormName, params string[] args)
    {
      this._formFX.MenuNewButtonDropDown.Visible = true;
      this._formFX.MenuNewButtonDropDown.DropDownItems.Add(strName).Click += delegate (object c, EventArgs e)
      {
        dynamic editForm = AutoObjectDictionary.CreateObject(strFormName);
        using (editForm)
        {
          try
          {
            if ((args == null) || (args.Length == 0))
            {
              args = new string[] { "" };
            }
            if (editForm.ShowForm(args) == DialogResult.OK)
            {
              this.QueryData(editForm.outID);
            }
          }
          catch (Exception exception)
          {
            ApplicationManagement.ReportError(this, exception.Message);
          }
        }
      };
    }

    /// <summary>
    /// The same action runs from the Edit button and from double-clicking a grid row. Every call
    /// adds further handlers, so registering twice runs the action twice.
    /// </summary>
    protected void AddEditButton(Action act)
    {
      this._formFX.MenuEditButton.Visible = true;
      this._formFX.MenuEditButton.Click += (c, e) => act();
      this.ultGrid.DoubleClickRow += (c, e) => act();
    }

    /// <summary>
    /// Works on the active row's primary-key text; with no active row or no _strPrimaryKey the id
    /// is empty and nothing opens. On OK the query re-runs with that same id so the edited row
    /// stays selected.
    /// </summary>
    protected void AddEditButton<T>() where T: frmEdit, new()
    {
      this._formFX.MenuEditButton.Visible = true;
      Action act = delegate {
        string ActiveRowID = this.GetActiveRowID(string.Empty);
        if (!string.IsNullOrEmpty(ActiveRowID))
        {
          dynamic editForm = Activator.CreateInstance<T>();
          using (editForm)
          {
            try
            {
              if (editForm.ShowForm(ActiveRowID) == DialogResult.OK)
              {
                this.QueryData(ActiveRowID);
              }
            }
            catch (Exception exception)
            {
              ApplicationManagement.ReportError(this, exception.Message);
            }
          }
        }
      };
      this._formFX.MenuEditButton.Click += (c, e) => act();
      this.ultGrid.DoubleClickRow += (c, e) => act();
    }

    /// <summary>
    /// The row id always goes first in the arguments; for example, args {"A","B"} and row id "17"
    /// produce {"17","A","B"}.
    /// </summary>
    protected void AddEditButton(string strFormName, params string[] args)
    {
      this._formFX.MenuEditButton.Visible = true;
      Action act = delegate {
        string ActiveRowID = this.GetActiveRowID(string.Empty);
        if (!string.IsNullOrEmpty(ActiveRowID))
        {
          string[] strArray;
          if ((args == null) || (args.Length == 0))
          {
            strArray = new string[] { ActiveRowID };
          }
          else
          {
            strArray = new string[args.Length + 1];
            strArray[0] = ActiveRowID;
            for (int i = 0; i < args.Length; i++)
            {
              strArray[i + 1] = args[i];
            }
          }
          dynamic editForm = AutoObjectDictionary.CreateObject(strFormName);
          using (editForm)
          {
            try
            {
              if (editForm.ShowForm(strArray) == DialogResult.OK)
              {
                this.QueryData(ActiveRowID);
              }
            }
            catch (Exception exception)
            {
              ApplicationManagement.ReportError(this, exception.Message);
            }
          }
        }
      };
      this._formFX.MenuEditButton.Click += (c, e) => act();
      this.ultGrid.DoubleClickRow += (c, e) => act();
    }

    /// <summary>
    /// Unlike Edit, Delete is bound only to the menu button, not to row double-click.
    /// </summary>
    protected void AddDeleteButton(Action act)
    {
      this._formFX.MenuDeleteButton.Visible = true;
      this._formFX.MenuDeleteButton.Click += (c, e) => act();
    }

    /// <summary>
    /// btnName is used as caption, item name and image key for ToolsManagement.GetButtonImage.
    /// </summary>
    public void AddButton(string btnName, Action act)
    {
      this._formFX.MenuFX.AddNewButton(btnName, btnName, ToolsManagement.GetButtonImage(btnName), new int?(this._formFX.MenuBar.Items.Count - 2)).Click += (c, e) => act();
    }

    /// <summary>
    /// Opens a new T modally on each click and disposes it in finally, even when ShowDialog throws.
    /// </summary>
    public void AddButton<T>(string btnName) where T: Form, new()
    {
      this._formFX.MenuFX.AddNewButton(btnName, btnName, ToolsManagement.GetButtonImage(btnName), new int?(this._formFX.MenuBar.Items.Count - 2)).Click += delegate (object c, EventArgs e) {
        T local = Activator.CreateInstance<T>();
        try
        {
          local.ShowDialog();
        }
        finally
        {
          if (((T)local) != null)
          {
            ((T)local).Dispose();
          }
        }
      };
    }

    public void AddButton(ToolStripDropDownButton DropDownBTN, string btnName, Action act)
    {
      DropDownBTN.DropDownItems.Add(btnName, ToolsManagement.GetButtonImage(btnName), (c, e) => act());
    }

    public void AddButton<T>(ToolStripDropDownButton DropDownBTN, string btnName) where T: Form, new()
    {
      DropDownBTN.DropDownItems.Add(btnName, ToolsManagement.GetButtonImage(btnName), delegate (object c, EventArgs e) {
        T local = Activator.CreateInstance<T>();
        try
        {
          local.ShowDialog();
        }
        finally
        {
          if (((T)local) != null)
          {
            ((T)local).Dispose();
          }
        }
      });
    }

    /// <summary>
    /// func is evaluated on every click, so its arguments can reflect the grid's current state.
    /// Here the dialog result is ignored, no requery follows, and exceptions are not caught.
    /// </summary>
    public void AddButton<T>(string btnName, Func<string[]> func) where T: frmEdit, new()
    {
      this._formFX.MenuFX.AddNewButton(btnName, btnName, ToolsManagement.GetButtonImage(btnName), new int?(this._formFX.MenuBar.Items.Count - 2)).Click += delegate (object c, EventArgs e) {
        dynamic editForm = Activator.CreateInstance<T>();
        using (editForm)
        {
          editForm.ShowForm(func());
        }
      };
    }

    public void AddButton<T>(ToolStripDropDownButton DropDownBTN, string btnName, Func<string[]> func) where T: frmEdit, new()
    {
      DropDownBTN.DropDownItems.Add(btnName, ToolsManagement.GetButtonImage(btnName), delegate (object c, EventArgs e) {
        dynamic editForm = Activator.CreateInstance<T>();
        using (editForm)
        {
          editForm.ShowForm(func());
        }
      });
    }

    /// <summary>
    /// Returns the new drop-down so that the ToolStripDropDownButton overloads of AddButton can
    /// fill it.
    /// </summary>
    public ToolStripDropDownButton AddDropDownButton(string btnName)
    {
      return this._formFX.MenuFX.AddNewDropDownButton(btnName, btnName, ToolsManagement.GetButtonImage(btnName), new int?(this._formFX.MenuBar.Items.Count - 2));
    }

    protected virtual void QueryButton_Click(object sender, EventArgs e)
    {
      this.QueryData();
    }

    /// <summary>
    /// Passing an empty id lets DoQuery fall back to the currently active row, so a plain refresh
    /// keeps the selection.
    /// </summary>
    protected void QueryData()
    {
      this.QueryData("");
    }

    /// <summary>
    /// Override point; subclasses usually call a DoQuery overload here with the id they receive.
    /// </summary>
    protected virtual void QueryData(string ActiveRowID)
    {
    }

    public void QueryDataAnyway()
    {
      this.QueryData("");
    }

    /// <summary>
    /// Fills the given table's DataSet under that table's name, using the entity, the current
    /// condition string and the given order.
    /// </summary>
    protected void DoQuery(DataTable dt, string Entity, string OrderBy, string ActiveRowID)
    {
      try
      {
        // The id is resolved before the fill, because refilling the table can change the grid's
        // active row; the captured value lets EXGotoID return to the same record afterwards.
        ActiveRowID = this.GetActiveRowID(ActiveRowID);
        if (this._DBHelper != null)
        {
          this._DBHelper.SqlFillDataTable(dt.DataSet, dt.TableName, Entity, this._ConditionList.ConditionString, OrderBy, false);
        }
        this.ultGrid.Focus();
        this.ultGrid.EXGotoID(this._strPrimaryKey, ActiveRowID);
      }
      catch (Exception exception)
      {
        // Failures in the fill or the re-selection are reported as a message only; the grid keeps
        // whatever it had.
        ApplicationManagement.ReportError(exception.Message);
      }
    }

    /// <summary>
    /// Uses only the form's fields, so a subclass that sets _dataSet, _strDataTableName,
    /// _strEntityName and _strOrderBy can call this with just a row id.
    /// </summary>
    protected void DoQuery(string ActiveRowID)
    {
      try
      {
        ActiveRowID = this.GetActiveRowID(ActiveRowID);
        if (this._DBHelper != null)
        {
          this._DBHelper.SqlFillDataTable(this._dataSet, this._strDataTableName, this._strEntityName, this._ConditionList.ConditionString, this._strOrderBy, false);
        }
        this.ultGrid.Focus();
        this.ultGrid.EXGotoID(this._strPrimaryKey, ActiveRowID);
      }
      catch (Exception exception)
      {
        ApplicationManagement.ReportError(exception.Message);
      }
    }

    protected void DoQuery(DataSet ds, string strDataTableName, string Entity, string OrderBy, string ActiveRowID)
    {
      try
      {
        ActiveRowID = this.GetActiveRowID(ActiveRowID);
        if (this._DBHelper != null)
        {
          // A non-empty _strInnerJoin selects the join-aware fill; otherwise this matches the
          // DataTable overload.
          if (this._strInnerJoin != "")
          {
            this._DBHelper.SqlFillDataTable(ds, strDataTableName, Entity, this._strInnerJoin, this._ConditionList.ConditionString, OrderBy, false);
          }
          else
          {
            this._DBHelper.SqlFillDataTable(ds, strDataTableName, Entity, this._ConditionList.ConditionString, OrderBy, false);
          }
        }
        this.ultGrid.Focus();
        this.ultGrid.EXGotoID(this._strPrimaryKey, ActiveRowID);
      }
      catch (Exception exception)
      {
        ApplicationManagement.ReportError(exception.Message);
      }
    }

    /// <summary>
    /// Runs a caller-built SQL statement, so _ConditionList and the order-by fields play no part
    /// here.
    /// </summary>
    protected void DoQuery(DataTable dt, string strSQL, string ActiveRowID)
    {
      try
      {
        ActiveRowID = this.GetActiveRowID(ActiveRowID);
        if (this._DBHelper != null)
        {
          this._DBHelper.SqlFillDataTable(dt.DataSet, dt.TableName, strSQL, false);
        }
        this.ultGrid.Focus();
        this.ultGrid.EXGotoID(this._strPrimaryKey, ActiveRowID);
      }
      catch (Exception exception)
      {
        ApplicationManagement.ReportError(exception.Message);
      }
    }

    protected void DoQuery(DataSet ds, string strDataTableName, string strSQL, string ActiveRowID)
    {
      try
      {
        ActiveRowID = this.GetActiveRowID(ActiveRowID);
        if (this._DBHelper != null)
        {
          this._DBHelper.SqlFillDataTable(ds, strDataTableName, strSQL, false);
        }
        this.ultGrid.Focus();
        this.ultGrid.EXGotoID(this._strPrimaryKey, ActiveRowID);
      }
      catch (Exception exception)
      {
        ApplicationManagement.ReportError(exception.Message);
      }
    }

    /// <summary>
    /// Returns the given id unchanged unless it is null or empty, the grid has an active row and a
    /// primary key column is set. In that case the active row's key cell text is returned, e.g. ""
    /// with an active row whose key cell shows "42" yields "42".
    /// </summary>
    private string GetActiveRowID(string ActiveRowID)
    {
      if (((this.ultGrid.ActiveRow != null) && string.IsNullOrEmpty(ActiveRowID)) && !string.IsNullOrEmpty(this._strPrimaryKey))
      {
        return this.ultGrid.ActiveRow.Cells[this._strPrimaryKey].Text;
      }
      return ActiveRowID;
    }

    /// <summary>
    /// Applies the layout saved through the Save menu item; a subclass calls this once its columns
    /// exist, and a blank style name skips it.
    /// </summary>
    protected void LoadGridLayout()
    {
      if (!string.IsNullOrWhiteSpace(this._strGridStyleName))
      {
        GridFX.LoadGridColumnStyle(this._strGridStyleName, this.ultGrid);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The grid docks Fill and the group box docks Top. The group box is added last, so it is
    /// docked first and takes the top strip, and the grid fills the rest; hiding the group box in
    /// InitForm lets the grid take the whole client area.
    /// </summary>
    private void InitializeComponent()
    {
      Appearance appearance = new Appearance();
      Appearance appearance2 = new Appearance();
      Appearance appearance3 = new Appearance();
      Appearance appearance4 = new Appearance();
      Appearance appearance5 = new Appearance();
      Appearance appearance6 = new Appearance();
      Appearance appearance7 = new Appearance();
      Appearance appearance8 = new Appearance();
      Appearance appearance9 = new Appearance();
      Appearance appearance10 = new Appearance();
      Appearance appearance11 = new Appearance();
      Appearance appearance12 = new Appearance();
      this.grpQuickQuery = new GroupBox();
      this.ultGrid = new UltraGrid();
      this.ultGrid.BeginInit();
      base.SuspendLayout();
      this.grpQuickQuery.Dock = DockStyle.Top;
      this.grpQuickQuery.Location = new Point(0, 0);
      this.grpQuickQuery.Name = "grpQuickQuery";
      this.grpQuickQuery.Size = new Size(0x310, 0x6c);
      this.grpQuickQuery.TabIndex = 1;
      this.grpQuickQuery.TabStop = false;
      this.grpQuickQuery.Text = "快速查询";
      appearance.BackColor = SystemColors.Window;
      appearance.BorderColor = SystemColors.InactiveCaption;
      this.ultGrid.DisplayLayout.Appearance = appearance;
      this.ultGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
      this.ultGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
      appearance2.BackColor = SystemColors.ActiveBorder;
      appearance2.BackColor2 = SystemColors.ControlDark;
      appearance2.BackGradientStyle = GradientStyle.Vertical;
      appearance2.BorderColor = SystemColors.Window;
      this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = SystemColors.GrayText;
      this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
      appearance4.BackColor = SystemColors.ControlLightLight;
      appearance4.BackColor2 = SystemColors.Control;
      appearance4.BackGradientStyle = GradientStyle.Horizontal;
      appearance4.ForeColor = SystemColors.GrayText;
      this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
      this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BackColor = SystemColors.Window;
      appearance5.ForeColor = SystemColors.ControlText;
      this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = SystemColors.Highlight;
      appearance6.ForeColor = SystemColors.HighlightText;
      this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      this.ultGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
      this.ultGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
      appearance7.BackColor = SystemColors.Window;
      this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance8.BorderColor = Color.Silver;
      appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
      this.ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
      this.ultGrid.DisplayLayout.Override.CellPadding = 0;
      appearance9.BackColor = SystemColors.Control;
      appearance9.BackColor2 = SystemColors.ControlDark;
      appearance9.BackGradientAlignment = GradientAlignment.Element;
      appearance9.BackGradientStyle = GradientStyle.Horizontal;
      appearance9.BorderColor = SystemColors.Window;
      this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
      appearance10.TextHAlignAsString = "Left";
      this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
      this.ultGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
      appearance11.BackColor = SystemColors.Window;
      appearance11.BorderColor = Color.Silver;
      this.ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
      appearance12.BackColor = SystemColors.ControlLight;
      this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      this.ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
      this.ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
      this.ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
      this.ultGrid.Dock = DockStyle.Fill;
      this.ultGrid.Location = new Point(0, 0x6c);
      this.ultGrid.Name = "ultGrid";
      this.ultGrid.Size = new Size(0x310, 0x1f5);
      this.ultGrid.TabIndex = 2;
      this.ultGrid.Text = "ultraGrid1";
      base.AutoScaleDimensions = new SizeF(6f, 13f);
      base.AutoScaleMode = AutoScaleMode.Font;
      base.ClientSize = new Size(0x310, 0x261);
      base.Controls.Add(this.ultGrid);
      base.Controls.Add(this.grpQuickQuery);
      base.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      base.Name = "frmQuery";
      this.Text = "基础查询窗体";
      this.ultGrid.EndInit();
      base.ResumeLayout(false);
    }
  }
}
