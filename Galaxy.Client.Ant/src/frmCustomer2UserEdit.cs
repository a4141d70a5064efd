/*
 * Edits, for each customer role, the ordered list of customers assigned to one chosen user, and
 * saves all of those lists in one stored-procedure call. ShowForm sets up the grid and role combo,
 * asks for a user, and loads all of that user's saved assignments into RoleToCustomers as one
 * table per role ID. The grid is bound to the single table dtCustomer2User, which QueryData
 * refills from the cache entry of whichever role the combo shows. Row updates, moves and removals
 * copy that table back to the role's entry. SaveData walks every cached role, renumbers display
 * order by row position and sends every row as XML together with the user ID.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.NebulaCommon.FormBase;
using Galaxy.Client.Environment.ControlExtend;
using ultComboEditorHelper = Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper;
using ultTextEditorHelper = Galaxy.Client.Environment.ControlExtend.ultTextEditorHelper;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.Ant
{
    /// <summary>
    /// 配置用户客户
    /// </summary>
    public class frmCustomer2UserEdit : frmBaseEdit
    {
        /// <summary>
        /// Backing field of the RoleToCustomers property; it holds one DataTable per role ID
        /// touched in the session and is what SaveData reads rows from.
        /// </summary>
        private Hashtable _roleToCustomers;
        private DataSet ds;
        /// <summary>
        /// The one table bound to ultGrid through ds; it holds the rows of the currently selected
        /// role and is cleared and refilled on each role change.
        /// </summary>
        private DataTable dtCustomer2User;
        private DataColumn dcCustomerID;
        private DataColumn dcCustomerName;
        private UltraGrid ultGrid;
        private Panel pnlInfo;
        private UltraTextEditor infoUserName;
        private DataColumn dataColumn1;
        private DataColumn dataColumn3;
        private UltraButton btnRemove;
        private UltraButton btnMoveDown;
        private UltraButton btnMoveUp;
        private UltraComboEditor infoRole;
        private IContainer components = null;

        public frmCustomer2UserEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 means no role is selected, and the handlers then skip reading or writing the cache.
        /// </summary>
        private int RoleID
        {
            get
            {
                if (infoRole.Items == null || infoRole.Items.Count == 0 || infoRole.SelectedIndex < 0)
                {
                    return 0;
                }

                // The combo's value is the cr_RoleID column loaded in InitForm, parsed to int.
                return int.Parse(infoRole.Value.ToString());
            }
        }

        /// <summary>
        /// 0 means no user has been picked yet.
        /// </summary>
        private int UserID
        {
            get
            {
                if (infoUserName.Tag == null)
                {
                    return 0;
                }

                return int.Parse(infoUserName.Tag.ToString());
            }
        }

        /// <summary>
        /// Created on first use; the key is a role ID and the value that role's customer table.
        /// </summary>
        private Hashtable RoleToCustomers => _roleToCustomers ?? (_roleToCustomers = new Hashtable());

        /// <summary>
        /// The form opens only if the grid setup, user selection and data load all succeed;
        /// otherwise it returns Cancel without showing.
        /// </summary>
        public override DialogResult ShowForm(params string[] args)
        {
            // Order matters: InitForm must fill and select the role combo before LoadData, because
            // QueryData returns false while RoleID is 0, which cancels the form. A CustomerRole
            // table with no rows therefore always ends in Cancel.
            InitEvent();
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
        /// Registers SaveData as the handler of a 保存 button supplied by the base edit form.
        /// </summary>
        public void InitEvent()
        {
            base.AddButton("保存", SaveData);
        }

        /// <summary>
        /// Any exception from the grid setup or the role query is shown and turned into false,
        /// which ShowForm treats as Cancel.
        /// </summary>
        private bool InitForm()
        {
            try
            {
                //设置Grid相关
                ultGridHelper.EXSetGridEditStyle(ultGrid, false, false);
                ultGridHelper.EXSetColumnNumeric(ultGrid, string.Empty);
                ultGridHelper.EXSetColumnDate(ultGrid, string.Empty);
                ultGridHelper.EXSetColumnDateTime(ultGrid, string.Empty);
                ultraGridHelper.EXSetUserList(ultGrid, string.Empty);
                ultGridHelper.EXSetColumnHidden(ultGrid, "客户ID,角色ID,显示顺序");//隐藏不需要显示的项
                ultGridHelper.EXSetColumnSummary(ultGrid);
                ultGridHelper.EXSetColumnButtonBig(ultGrid, string.Empty);
                ultGridHelper.EXSetColumnButton(ultGrid, "客户名称");//客户名称列显示按钮
                ultGridHelper.EXBindCellButtonClick(ultGrid, CellButtonClicked);//绑定按钮事件
                ultGridHelper.EXSetColumnAligmentToCenter(ultGrid, "角色ID,显示顺序");
                // These two handlers carry the row validation and the cache copy for rows edited
                // in the grid.
                ultGrid.BeforeRowUpdate += ultGrid_BeforeRowUpdate;
                ultGrid.AfterRowUpdate += ultGrid_AfterRowUpdate;

                //设置UltComboEditor相关
                ultComboEditorHelper.EXFromSql(infoRole, "select * from bas.CustomerRole", "cr_Name", "cr_RoleID", false);
                if (infoRole.Items != null && infoRole.Items.Count > 0)
                {
                    // Selecting the first role fires ValueChanged before any user has been picked,
                    // so the QueryData call it starts finds an empty cache entry.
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
        /// Checks the active row before the grid commits it; setting e.Cancel keeps the row from
        /// being committed.
        /// </summary>
        private void ultGrid_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            try
            {
                // A null cell value throws here and the catch cancels the update; a DBNull value
                // turns into an empty string and is caught by the blank check below.
                var customerID = ultGrid.ActiveRow.Cells["客户ID"].Value.ToString();
                var customerName = ultGrid.ActiveRow.Cells["客户名称"].Value.ToString();
                var roleID = ultGrid.ActiveRow.Cells["角色ID"].Value.ToString();

                // A row missing customer, name or role is rejected here, so blank rows never reach
                // the cache copy made after update.
                if (string.IsNullOrWhiteSpace(customerID) || string.IsNullOrWhiteSpace(customerName) || string.IsNullOrWhiteSpace(roleID))
                {
                    e.Cancel = true;
                }

                // Counting includes the row being edited, so more than one match means the
                // customer is already listed under this role.
                if (ultGrid.Rows.Count(p => p.Cells["客户ID"].Value.ToString() == customerID) > 1)
                {
                    App.ShowError($"{customerName}，已经存在，不可重复设置！");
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
        /// After each committed row edit, copies the whole bound table into the selected role's
        /// cache entry.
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
        /// keys holds column keys from the grid helper, and only the first is looked at. Only 客户名称
        /// opens the customer selector, but any non-empty call still reaches the AddNew below.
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

                if (key == "客户名称")
                {
                    // A null or empty result returns early, leaving the row unchanged and adding
                    // no new row.
                    var customerInfo = Forms.ShowSelectCustomer();
                    if (customerInfo == null || customerInfo.Length == 0)
                    {
                        return;
                    }

                    // The selector returns ID first and name second; the role is taken from the
                    // combo at pick time and order starts at 0 until save renumbers it.
                    ultGrid.ActiveRow.Cells["客户ID"].Value = int.Parse(customerInfo[0]);
                    ultGrid.ActiveRow.Cells["客户名称"].Value = customerInfo[1];
                    ultGrid.ActiveRow.Cells["角色ID"].Value = RoleID;
                    ultGrid.ActiveRow.Cells["显示顺序"].Value = 0;
                }

                // Opens a new add-row so the next customer can be picked straight after this one.
                ultGrid.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        private bool LoadData()
        {
            try
            {
                // Opens the user selector; if it is cancelled the user box stays empty and UserID
                // is 0.
                QueryUser();
                //需要先查出所有用户维护的客户信息保存到RoleToCustomers中，RoleToCustomers以角色为Key保存dtCustomer2User
                if (!InitTableCustomers())
                {
                    // Also reached when the user selector was cancelled, because
                    // InitTableCustomers rejects UserID 0, so the form closes unshown.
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
        /// Asks for a user, looks up that user's department and company in v_UserInfo, and shows
        /// name, department and company in the read-only box.
        /// </summary>
        private void QueryUser()
        {
            ultTextEditorHelper.EXSetValue(infoUserName, string.Empty);
            var userInfo = Forms.ShowSelectUser();
            // Exactly two values, ID then name, are expected; anything else is treated as a
            // cancelled pick.
            if (userInfo == null || userInfo.Length != 2)
            {
                return;
            }

            // Parsing and reformatting makes the value an integer before it is put into the SQL
            // text.
            var userintID = int.Parse(userInfo[0]).ToString();
            var userName = userInfo[1];

            var dtCompany = DBNebula.GetDataTable($@"select CompanyName, DeptName from dbo.v_UserInfo where UserIntID = {userintID}");
            if (dtCompany.Rows.Count == 0)
            {
                // Thrown rather than returned, so LoadData's catch shows the message and cancels
                // the form.
                throw new Exception("无法获取用户公司和部门信息");
            }

            var row = dtCompany.Rows[0];
            // The user's integer ID is kept in the editor's Tag; UserID reads it back from there.
            ultTextEditorHelper.EXSetValue(infoUserName, $@"{userName}   {row["DeptName"]}   {row["CompanyName"]}", userintID);
        }

        /// <summary>
        /// Groups the user's saved rows by role ID into RoleToCustomers. It appends to any entry
        /// already there, such as the empty one created when InitForm selected the first role. It
        /// returns false when no user is picked or an entry is not a DataTable.
        /// </summary>
        private bool InitTableCustomers()
        {
            if (UserID == 0)
            {
                return false;
            }
            // Rows come sorted by role then display order, so each role's table is built in its
            // saved order.
            var dt = DBNebula.GetDataTable($@"select * from bas.v_Customer2User where 用户ID = {UserID} order by 角色, 显示顺序");
            foreach (DataRow row in dt.Rows)
            {
                var roleID = int.Parse(row["角色ID"].ToString());
                if (!RoleToCustomers.ContainsKey(roleID))
                {
                    // Clone copies the column layout only, no rows.
                    RoleToCustomers[roleID] = dtCustomer2User.Clone();
                }

                if (!(RoleToCustomers[roleID] is DataTable dtTemp))
                {
                    return false;
                }

                var newRow = dtTemp.NewRow();
                // Values are parsed to int so they fit the int columns copied from the bound
                // table's layout; a non-numeric value throws and LoadData cancels the form.
                newRow["客户ID"] = int.Parse(row["客户ID"].ToString());
                newRow["客户名称"] = row["客户名称"].ToString();
                newRow["角色ID"] = int.Parse(row["角色ID"].ToString());
                newRow["显示顺序"] = int.Parse(row["显示顺序"].ToString());
                dtTemp.Rows.Add(newRow);
            }

            return true;
        }

        /// <summary>
        /// Returns without caching when no role is selected.
        /// </summary>
        private void SetTableCustomersByRole()
        {
            if (RoleID == 0)
            {
                return;
            }

            // Stores a copy, not the bound table, so later edits to the grid do not change a
            // role's saved list until one of the handlers copies it again.
            RoleToCustomers[RoleID] = dtCustomer2User.Copy();
        }

        /// <summary>
        /// Returns null when no role is selected; QueryData, its caller, turns that into false.
        /// </summary>
        private DataTable GetTableCustomersByRole()
        {
            if (RoleID == 0)
            {
                return null;
            }

            // A role the user has no customers under gets an empty table with the same columns, so
            // the grid can still add rows to it.
            if (!RoleToCustomers.ContainsKey(RoleID))
            {
                RoleToCustomers[RoleID] = dtCustomer2User.Clone();
            }

            return RoleToCustomers[RoleID] as DataTable;
        }

        /// <summary>
        /// The cached table is never bound to the grid: its rows are copied field by field into
        /// dtCustomer2User, so the cache and the grid stay separate tables.
        /// </summary>
        private bool QueryData()
        {

            var dt = GetTableCustomersByRole();
            if (dt == null)
            {
                return false;
            }

            // The grid is bound to this one table, which is refilled from the selected role's
            // cached copy each time the role changes.
            dtCustomer2User.Clear();
            foreach (DataRow row in dt.Rows)
            {
                var newRow = dtCustomer2User.NewRow();
                newRow["客户ID"] = int.Parse(row["客户ID"].ToString());
                newRow["客户名称"] = row["客户名称"].ToString();
                newRow["角色ID"] = int.Parse(row["角色ID"].ToString());
                newRow["显示顺序"] = int.Parse(row["显示顺序"].ToString());
                dtCustomer2User.Rows.Add(newRow);
            }
            // Redraws the grid after its bound rows were replaced.
            ultGrid.Refresh();
            return true;
        }

        /// <summary>
        /// DialogResult is set to OK only when the procedure call succeeds; on an exception the
        /// error is shown and the dialog stays open for another try.
        /// </summary>
        private void SaveData()
        {
            try
            {
                User.HasPermission("");
                // Start and Finish bracket the document; each cached row becomes one customer2user
                // element between them.
                var xml = new xmlHelper();
                xml.Start();
                // Keys are boxed ints put in by InitTableCustomers and the role handlers, so the
                // parse round-trips the same role ID.
                foreach (var key in RoleToCustomers.Keys)
                {
                    var roleID = int.Parse(key.ToString());
                    if (!(RoleToCustomers[roleID] is DataTable dt))
                    {
                        return;
                    }

                    //dt的每一行按顺序进行排序
                    var rs = 1;
                    foreach (DataRow row in dt.Rows)
                    {
                        // Display order is rewritten from row position, 1-based within each role:
                        // three customers under a role save as 1, 2, 3 whatever value each row
                        // held before.
                        row["显示顺序"] = rs++;
                        xml.ElementStart("customer2user");
                        xml.WriteElementString("客户ID", row["客户ID"].ToString().Trim());
                        xml.WriteElementString("角色ID", row["角色ID"].ToString().Trim());
                        xml.WriteElementString("显示顺序", row["显示顺序"].ToString().Trim());
                        xml.ElementFinish();
                    }
                }

                xml.Finish();
                // Read after Finish so the document is complete when it is sent.
                var xmlData = xml.GetXml();
                // The whole list for every role seen in this session is sent at once; roles never
                // loaded or selected are not in the XML.
                DBNebula.ExecProc("bas.p_Customer2User_UpdateByUserID", new []{"@id", "@xmldata"}, new []{UserID.ToString(), xmlData});
                // Setting DialogResult on the modal form closes it, and ShowDialog in ShowForm
                // returns OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Serves both move buttons and tells them apart by control Name, which InitializeComponent
        /// sets: -1 for btnMoveUp, 1 for btnMoveDown. The reordered bound table is then copied to
        /// the role's cache, and SaveData numbers its rows from that order.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            try
            {
                var control = sender as Control;
                if (control == null)
                {
                    return;
                }

                if (control.Name == "btnMoveUp")
                {
                    ultGridHelper.EXUpDownMoveSelectedRows(ultGrid, -1);
                }
                else if (control.Name == "btnMoveDown")
                {
                    ultGridHelper.EXUpDownMoveSelectedRows(ultGrid, 1);
                }
                SetTableCustomersByRole();
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// With no active row, ActiveRow throws and the catch only shows the error, so nothing is
        /// removed.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                var index = ultGrid.ActiveRow.Index;
                dtCustomer2User.Rows.RemoveAt(index);
                ultGrid.Refresh();
                // Removal is made on the bound table by grid index, then copied back to the role's
                // cache entry.
                SetTableCustomersByRole();
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Also fires when InitForm selects the first role; a false result from QueryData is
        /// ignored here.
        /// </summary>
        private void infoRole_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Shows the cached customers of the newly selected role; edits to the previous
                // role were already copied back by the update, move and remove handlers.
                QueryData();
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer-created components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a top panel with the user box, role combo and move and remove buttons above a
        /// grid bound to ds.Customer2User. Its four columns are 客户ID, 客户名称, 角色ID and 显示顺序, three of
        /// them typed int, and every handler above reads and writes them by those names.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Customer2User", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("客户ID");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("客户名称");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("角色ID");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("显示顺序");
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
            ds = new DataSet();
            dtCustomer2User = new DataTable();
            dcCustomerID = new DataColumn();
            dcCustomerName = new DataColumn();
            dataColumn1 = new DataColumn();
            dataColumn3 = new DataColumn();
            ultGrid = new UltraGrid();
            pnlInfo = new Panel();
            btnRemove = new UltraButton();
            btnMoveDown = new UltraButton();
            btnMoveUp = new UltraButton();
            infoUserName = new UltraTextEditor();
            infoRole = new UltraComboEditor();
            panel1.SuspendLayout();
            ((ISupportInitialize)ds).BeginInit();
            ((ISupportInitialize)dtCustomer2User).BeginInit();
            ((ISupportInitialize)ultGrid).BeginInit();
            pnlInfo.SuspendLayout();
            ((ISupportInitialize)infoUserName).BeginInit();
            ((ISupportInitialize)infoRole).BeginInit();
            SuspendLayout();
            //
            // panel1
            //
            panel1.Controls.Add(ultGrid);
            panel1.Controls.Add(pnlInfo);
            panel1.Size = new Size(1008, 700);
            panel1.Controls.SetChildIndex(pnlInfo, 0);
            panel1.Controls.SetChildIndex(ultGrid, 0);
            //
            // ds
            //
            ds.DataSetName = "NewDataSet";
            ds.Tables.AddRange(new DataTable[] { dtCustomer2User });
            //
            // dtCustomer2User
            //
            dtCustomer2User.Columns.AddRange(new DataColumn[] { dcCustomerID, dcCustomerName, dataColumn1, dataColumn3 });
            dtCustomer2User.TableName = "Customer2User";
            //
            // dcCustomerID
            //
            dcCustomerID.Caption = "客户ID";
            dcCustomerID.ColumnName = "客户ID";
            dcCustomerID.DataType = typeof(int);
            //
            // dcCustomerName
            //
            dcCustomerName.Caption = "客户名称";
            dcCustomerName.ColumnName = "客户名称";
            //
            // dataColumn1
            //
            dataColumn1.Caption = "角色ID";
            dataColumn1.ColumnName = "角色ID";
            dataColumn1.DataType = typeof(int);
            //
            // dataColumn3
            //
            dataColumn3.ColumnName = "显示顺序";
            dataColumn3.DataType = typeof(int);
            //
            // ultGrid
            //
            ultGrid.DataMember = "Customer2User";
            ultGrid.DataSource = ds;
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 123;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 650;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 117;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4 });
            ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = SystemColors.Window;
            ultGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = SystemColors.GrayText;
            ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultGrid.DisplayLayout.Override.CellAppearance = appearance8;
            ultGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = SystemColors.Window;
            ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            ultGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            ultGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            ultGrid.DisplayLayout.Override.RowAppearance = appearance11;
            ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            ultGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            ultGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            ultGrid.Dock = DockStyle.Fill;
            ultGrid.Location = new Point(0, 50);
            ultGrid.Name = "ultGrid";
            ultGrid.Size = new Size(1004, 620);
            ultGrid.TabIndex = 4;
            ultGrid.Text = "ultraGrid1";
            //
            // pnlInfo
            //
            pnlInfo.Controls.Add(infoRole);
            pnlInfo.Controls.Add(btnRemove);
            pnlInfo.Controls.Add(btnMoveDown);
            pnlInfo.Controls.Add(btnMoveUp);
            pnlInfo.Controls.Add(infoUserName);
            pnlInfo.Dock = DockStyle.Top;
            pnlInfo.Location = new Point(0, 0);
            pnlInfo.Name = "pnlInfo";
            pnlInfo.Size = new Size(1004, 50);
            pnlInfo.TabIndex = 3;
            //
            // btnRemove
            //
            btnRemove.Location = new Point(946, 11);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new Size(48, 23);
            btnRemove.TabIndex = 552;
            btnRemove.Text = "移除";
            btnRemove.Click += btnRemove_Click;
            //
            // btnMoveDown
            //
            btnMoveDown.Location = new Point(892, 11);
            btnMoveDown.Name = "btnMoveDown";
            btnMoveDown.Size = new Size(48, 23);
            btnMoveDown.TabIndex = 552;
            btnMoveDown.Text = "下移";
            btnMoveDown.Click += btnMove_Click;
            //
            // btnMoveUp
            //
            btnMoveUp.Location = new Point(838, 12);
            btnMoveUp.Name = "btnMoveUp";
            btnMoveUp.Size = new Size(48, 23);
            btnMoveUp.TabIndex = 552;
            btnMoveUp.Text = "上移";
            btnMoveUp.Click += btnMove_Click;
            //
            // infoUserName
            //
            infoUserName.Location = new Point(10, 12);
            infoUserName.Name = "infoUserName";
            infoUserName.ReadOnly = true;
            infoUserName.Size = new Size(703, 23);
            infoUserName.TabIndex = 551;
            //
            // infoRole
            //
            infoRole.Location = new Point(719, 12);
            infoRole.Name = "infoRole";
            infoRole.Size = new Size(113, 23);
            infoRole.TabIndex = 553;
            infoRole.ValueChanged += infoRole_ValueChanged;
            //
            // frmCustomer2UserEdit
            //
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1008, 732);
            Name = "frmCustomer2UserEdit";
            Text = "用户客户配置";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)ds).EndInit();
            ((ISupportInitialize)dtCustomer2User).EndInit();
            ((ISupportInitialize)ultGrid).EndInit();
            pnlInfo.ResumeLayout(false);
            pnlInfo.PerformLayout();
            ((ISupportInitialize)infoUserName).EndInit();
            ((ISupportInitialize)infoRole).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
