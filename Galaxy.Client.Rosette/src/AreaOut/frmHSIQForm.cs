/*
 * Adds an export action to a query form in the "Rosette" module. The action takes the grid's
 * active row and reads its customer and flag columns. It then loads a customer-specific assembly
 * from the application folder and creates that assembly's form by reflection. An export method is
 * picked on that form from the "进出口标识ID" flag, and for flags 404 and 405 from a unit ID fetched
 * from the database. All failures end in a message box rather than propagating.
 */
namespace Galaxy.Client.Rosette.AreaOut
{
    using System;
    using System.Data;
    using System.Reflection;
    using System.Windows.Forms;
    using Galaxy.Client.Environment.ControlExtend;
    using Galaxy.Client.NebulaCommon;
    using Galaxy.Client.NebulaCommon.AreaOut;

    public class frmHSIQForm : Galaxy.Client.NebulaCommon.AreaOut.frmHSIQForm
    {
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// `_module` is assigned before `base.INITForm` so that base initialisation already sees
        /// the module name; the export button is added only after the base form is set up.
        /// </summary>
        public frmHSIQForm()
        {
            this.InitializeComponent();
            base._module = "Rosette";

            base.INITForm();
            this.InitEvent();
        }

        private void InitEvent()
        {
            base.AddButton("导出关务文件", new Action(this.ExportHSIQ));
        }

        /// <summary>
        /// Each early exit shows a message and returns; anything thrown later, including parse,
        /// file-load and reflection errors, is caught at the end and shown as its message.
        /// </summary>
        private void ExportHSIQ()
        {
            try
            {
                string id = Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXGetActiveRowID(this.ultGrid, _strPrimaryKey);
                if (string.IsNullOrWhiteSpace(id))
                {
                    MessageBox.Show("请选择一条需要导出的数据！");
                    return;
                }

                DataSet dataSource = this.ultGrid.DataSource as DataSet;
                if (dataSource == null || dataSource.Tables.Count == 0)
                {
                    MessageBox.Show("无法获取导出的数据！");
                    return;
                }
                DataTable dt = dataSource.Tables[0];
                if (dt == null)
                {
                    MessageBox.Show("无法获取导出的数据！");
                    return;
                }
                // With key column "ID" and id "17" the filter is "ID = '17'"; only the first match
                // in the view's sort order is used.
                DataRow[] foundRows = dt.Select(string.Format("{0} = '{1}'",_strPrimaryKey, id), dt.DefaultView.Sort);
                if (foundRows.Length == 0)
                {
                    MessageBox.Show("无法获取导出的数据！");
                    return;
                }
                DataRow foundRow = foundRows[0];

                // Only customer ID 2016000043 sets a suffix; any other ID leaves it empty and
                // stops the export.
                long cid = long.Parse(foundRow["客户ID"].ToString());
                string customer = string.Empty;
                if (cid == 2016000043)
                {
                    customer = "Fenlevio";
                }
                if (string.IsNullOrWhiteSpace(customer))
                {
                    MessageBox.Show("没有客户信息！");
                    return;
                }

                int bid = int.Parse(foundRow["进出口标识ID"].ToString());

                // A suffix "X" gives "Galaxy.Client.Ring_X.dll" in the startup folder; a missing
                // file throws and is reported by the catch.
                string assemblyfile = System.IO.Path.Combine(Application.StartupPath, string.Format("Galaxy.Client.Ring_{0}.dll", customer));
                Assembly assembly = Assembly.LoadFrom(assemblyfile);

                Type type = assembly.GetType(string.Format("Galaxy.Client.Ring_{0}.AreaOut.frmHSIQForm", customer));
                // The created form is never shown; it only serves as the target of the invoked
                // export method.
                Form form = (Form)Activator.CreateInstance(type);
                // The default is `ExportHSIQ(string)`. Flag 401 switches to `ExportLeave`, flags
                // 404 and 405 choose by unit ID, and any other flag keeps the default.
                MethodInfo method = type.GetMethod("ExportHSIQ", new Type[] { typeof(string) });
                if (bid == 401)
                {
                    method = type.GetMethod("ExportLeave", new Type[] { typeof(string) });
                }
                else if (bid == 404 || bid == 405)
                {
                    long sfid = long.Parse(foundRow["委托单ID"].ToString());
                    DataTable sf = DBNebula.GetDataTable(string.Format("select * from neb.v_ShipmentDecInfo where 委托单ID = {0}", sfid));
                    // Exactly one row must be returned; zero rows or several rows both throw.
                    if (sf.Rows.Count != 1)
                    {
                        throw new Exception(App.LanguageText("委托单记录不存在!",
                           "Shipment is not exsisted!"));
                    }
                    DataRow sfrow = sf.Rows[0];
                    if (sfrow == null)
                    {
                        throw new Exception(App.LanguageText("委托单记录不存在!",
                           "Shipment detail is not exsisted!"));
                    }
                    // A unit ID of 0 throws, only two IDs have templates, and any other ID throws.
                    int sid = int.Parse(sfrow["生产消费单位ID"].ToString());
                    if (sid == 0)
                    {
                        throw new Exception(App.LanguageText("生产消费单位不存在!",
                           "ShipToCustomerID is not exsisted!"));
                    }
                    if (sid == 2017000001)
                    {
                        method = type.GetMethod("ExportHSIQ404405Tellevan", new Type[] { typeof(string) });
                    }
                    else if (sid == 2017000002)
                    {
                        method = type.GetMethod("ExportHSIQ404405RALNONO", new Type[] { typeof(string) });
                    }
                    else
                    {
                        throw new Exception(App.LanguageText("客户对应的导出模板不存在!",
                           "ShipToCustomerID is not exsisted!"));
                    }
                }
                
                // If the loaded type lacks the named method, `GetMethod` returns null and this
                // call throws, which the catch then shows.
                method.Invoke(form, new object[] { id });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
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
        /// Sets up the grid as a read-only row-select list that sorts on multiple columns when
        /// headers are clicked, and sets the form's sizes and title.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            base.SuspendLayout();
            this.grpQuickQuery.Size = new System.Drawing.Size(0x3d8, 0x87);
            appearance.BackColor = System.Drawing.SystemColors.Window;
            appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance;
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance7.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 0xb2);
            this.ultGrid.Size = new System.Drawing.Size(0x3d8, 0x1e6);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x3d8, 0x298);
            base.Name = "frmHSIQForm";
            this.Text = "关务建议书-出监管区";
            base.Controls.SetChildIndex(this.grpQuickQuery, 0);
            base.Controls.SetChildIndex(this.ultGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
