/*
 * A Windows Forms dialog that turns an employee's uncarried overtime hours into whole half-day
 * leave slips, each worth 4 hours. On construction it asks the server for the eligible employees
 * and binds them to the combo. Choosing an employee fetches that employee's overtime records into
 * the grid, works out the slip count and pre-fills each row's carried hours. OK checks the rows
 * again, writes the rows that carry hours as XML and sends it with the employee badge, slip count
 * and remark. dataSet1 is shared by all of these steps: its schema goes out with each fetch, and
 * each reply is read into its Employee and ExtraWork tables.
 */
namespace Galaxy.Client.HRPlus
{
    using Galaxy.Base.Common;
    using Galaxy.Client.Environment;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using Appearance = Infragistics.Win.Appearance;

    /// <summary>
    /// Sets DialogResult.OK only after the server accepts a carry-down request.
    /// </summary>
    public class frmExtraWorkCarryDown : Form
    {
        private IContainer components;
        private Button btnCancel;
        private Button btnOK;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataSet dataSet1;
        private DataTable dtEmployee;
        private DataTable dtExtraWork;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private UltraCombo ucbEmployee;
        private UltraGrid ultraGrid1;
        private TextBox txtRemainHours;
        private TextBox txtVBCount;
        private TextBox txtRemark;

        /// <summary>
        /// InitializeComponent must run first, because InitForm reads dataSet1's schema and binds
        /// ucbEmployee, and both are created there.
        /// </summary>
        public frmExtraWorkCarryDown()
        {
            this.InitializeComponent();
            this.InitForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Every failure is reported through the catch block below and leaves the form open,
        /// including the permission refusal, the allocation checks and any conversion error such as
        /// an empty cell.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {

                // The permission is checked before anything is built. A refusal lands in the catch
                // and is shown as an error.
                if (!UserManagement.CurrentUser.GetPetmission("0079"))
                    throw new Exception( "没有转结加班时间的权限 0079" );

                // Each row must carry between 0 and its remaining hours, and the total must equal
                // the slip count times 4. With txtVBCount at 2, the rows must add up to exactly 8.
                double totalCarry = 0;
                foreach (UltraGridRow Row in ultraGrid1.Rows)
                {
                    double rowCarry = Convert.ToDouble(Row.Cells["CarryDownHours"].Value);
                    if (rowCarry < 0 || rowCarry > Convert.ToDouble(Row.Cells["ex_RemainHours"].Value))
                        throw new Exception("加班转结分配错误");
                    totalCarry += rowCarry;
                }
                if (totalCarry != Convert.ToDouble(txtVBCount.Text) * 4)
                    throw new Exception("加班转结分配错误");

                MemoryStream stream = new MemoryStream();
                // The writer encodes the document as gb2312 bytes into the memory stream.
                XmlTextWriter writer = new XmlTextWriter(stream, Encoding.GetEncoding("gb2312"));

                writer.WriteStartDocument();
                writer.WriteStartElement("Root");

                foreach (UltraGridRow Row in ultraGrid1.Rows)
                {
                    // Rows carrying zero hours produce no EX element.
                    if (Convert.ToDouble(Row.Cells["CarryDownHours"].Value) > 0)
                    {
                        writer.WriteStartElement("EX");
                        // EXID and CarryDownHours take the cells' displayed Text, while
                        // RemainHours below is computed from the cell Values.
                        writer.WriteAttributeString("EXID",
                            Row.Cells["ex_ID"].Text);
                        writer.WriteAttributeString("CarryDownHours",
                            Row.Cells["CarryDownHours"].Text);
                        // The remaining hours sent are the row's hours minus the carried hours.
                        // CarryDownHours is editable; the cell values were checked above when OK
                        // was clicked.
                        writer.WriteAttributeString("RemainHours",
                            Convert.ToString(Convert.ToDouble(Row.Cells["ex_RemainHours"].Value) - Convert.ToDouble(Row.Cells["CarryDownHours"].Value)));

                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
                // Rewind so the reader starts at the XML declaration.
                stream.Position = 0;

                StreamReader reader = new StreamReader(stream);
                string strXMLData = reader.ReadToEnd();

                reader.Close();
                stream.Close();

                ValueHelper vhHelper = new ValueHelper();
                string strError = null;
                string Request = "Galaxy.Server.HRPlus.ExtraWork.CarryDownVocationBillExtraWorkHours";
                vhHelper.SetValue("XMLData", strXMLData);
                vhHelper.SetValue("CarryDownBadge", ucbEmployee.Value.ToString());
                // The slip count comes from the read-only box set when the employee was chosen.
                vhHelper.SetValue("VBCount", txtVBCount.Text);
                vhHelper.SetValue("Remark", txtRemark.Text);
                // Badge is the signed-in user's value read from the runtime values under
                // HRPlus.Badge. It is separate from CarryDownBadge, which is the employee chosen
                // in the combo.
                vhHelper.SetValue("Badge",((ValueCollection)EnvironmentManagement.RuntimeValue).GetValue("HRPlus.Badge",""));
                if (!RequestManagement.SendRequest(ref strError, "加班转调休", Request, vhHelper.GetXml(), true))
                {
                    // On failure the form stays open and keeps its entries.
                    return;
                }
                // Success is reported before the result is set and the form closes.
                ApplicationManagement.ReportInformation(this, "加班转调休成功!");

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception exp)
            {
                // Only the exception message is shown, so the entries in the grid and text boxes
                // stay as they were.
                ApplicationManagement.ReportError(exp.Message);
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
        /// Sends dataSet1's schema so the reply fits its tables. If the request fails, the method
        /// returns and the combo stays unbound, so no employee can be chosen.
        /// </summary>
        private void InitForm()
        {
            string strError = null;
            ValueHelper vhHelper = new ValueHelper();
            vhHelper.SetValue("dsXML", this.dataSet1.GetXmlSchema());
            string Request = "Galaxy.Server.HRPlus.ExtraWork.GetExtraWorkCarryDownVocationBillEmployee";
            if (!RequestManagement.SendRequest(ref strError, "获取转结加班人员名单", Request, vhHelper.GetXml(), true))
            {
                return;
            }
            // When the request succeeds, the reply XML comes back in strError.
            this.dataSet1.ReadXml(new StringReader(strError));

            // Binding happens after ReadXml so the Employee table already holds rows. ValueMember
            // Badge and DisplayMember EmployeeName are set in InitializeComponent.
            this.ucbEmployee.DataSource = this.dataSet1;
            this.ucbEmployee.DataMember = "Employee";
        }

        /// <summary>
        /// Builds dataSet1 with two tables, Employee (Badge, EmployeeName, RemainHours) and
        /// ExtraWork, plus the grid and combo layouts. The band column names must match the table
        /// columns and the names used in the handlers. CarryDownHours is not one of dtExtraWork's
        /// columns, so its values are filled in by ucbEmployee_ValueChanged rather than read from
        /// server data. Only CarryDownHours and ec_Category lack NoEdit activation. CarryDownHours
        /// is also tinted pale cyan to mark it as the cell to edit.
        /// </summary>
        private void InitializeComponent()
        {
            Appearance appearance = new Appearance();
            UltraGridBand band = new UltraGridBand("", -1);
            UltraGridColumn column = new UltraGridColumn("ex_ID", 0);
            UltraGridColumn column2 = new UltraGridColumn("ex_BeginDT", 1);
            UltraGridColumn column3 = new UltraGridColumn("ex_EndDT", 2);
            UltraGridColumn column4 = new UltraGridColumn("ex_Description", 3);
            UltraGridColumn column5 = new UltraGridColumn("ex_RemainHours", 4);
            UltraGridColumn column6 = new UltraGridColumn("CarryDownHours", 5);
            Appearance appearance2 = new Appearance();
            UltraGridColumn column7 = new UltraGridColumn("ec_Category", 6);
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
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            UltraGridBand band2 = new UltraGridBand("", -1);
            UltraGridColumn column8 = new UltraGridColumn("Badge", 0);
            UltraGridColumn column9 = new UltraGridColumn("EmployeeName", 1);
            UltraGridColumn column10 = new UltraGridColumn("RemainHours", 2);
            Appearance appearance15 = new Appearance();
            Appearance appearance16 = new Appearance();
            Appearance appearance17 = new Appearance();
            Appearance appearance18 = new Appearance();
            Appearance appearance19 = new Appearance();
            Appearance appearance20 = new Appearance();
            Appearance appearance21 = new Appearance();
            Appearance appearance22 = new Appearance();
            Appearance appearance23 = new Appearance();
            Appearance appearance24 = new Appearance();
            Appearance appearance25 = new Appearance();
            this.label1 = new Label();
            this.dataSet1 = new DataSet();
            this.dtEmployee = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dtExtraWork = new DataTable();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn9 = new DataColumn();
            this.ultraGrid1 = new UltraGrid();
            this.label2 = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.ucbEmployee = new UltraCombo();
            this.label3 = new Label();
            this.txtVBCount = new TextBox();
            this.txtRemainHours = new TextBox();
            this.label4 = new Label();
            this.txtRemark = new TextBox();
            this.label5 = new Label();
            this.dataSet1.BeginInit();
            this.dtEmployee.BeginInit();
            this.dtExtraWork.BeginInit();
            this.ultraGrid1.BeginInit();
            this.ucbEmployee.BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "结转员工";
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new DataTable[] { this.dtEmployee, this.dtExtraWork });
            this.dtEmployee.Columns.AddRange(new DataColumn[] { this.dataColumn1, this.dataColumn2, this.dataColumn3 });
            this.dtEmployee.TableName = "Employee";
            this.dataColumn1.ColumnName = "Badge";
            this.dataColumn2.ColumnName = "EmployeeName";
            this.dataColumn3.ColumnName = "RemainHours";
            this.dataColumn3.DataType = typeof(double);
            this.dtExtraWork.Columns.AddRange(new DataColumn[] { this.dataColumn4, this.dataColumn5, this.dataColumn6, this.dataColumn7, this.dataColumn8, this.dataColumn9 });
            this.dtExtraWork.TableName = "ExtraWork";
            this.dataColumn4.ColumnName = "ex_ID";
            this.dataColumn4.DataType = typeof(int);
            this.dataColumn5.ColumnName = "ex_BeginDT";
            this.dataColumn5.DataType = typeof(DateTime);
            this.dataColumn6.ColumnName = "ex_EndDT";
            this.dataColumn6.DataType = typeof(DateTime);
            this.dataColumn7.ColumnName = "ex_Description";
            this.dataColumn8.ColumnName = "ex_RemainHours";
            this.dataColumn8.DataType = typeof(double);
            this.dataColumn9.ColumnName = "ec_Category";
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance;
            column.CellActivation = Activation.NoEdit;
            column.Header.Caption = "编号";
            column.Header.VisiblePosition = 0;
            column.Width = 0x35;
            column2.CellActivation = Activation.NoEdit;
            column2.Header.Caption = "加班开始时间";
            column2.Header.VisiblePosition = 2;
            column3.CellActivation = Activation.NoEdit;
            column3.Header.Caption = "加班结束时间";
            column3.Header.VisiblePosition = 3;
            column4.CellActivation = Activation.NoEdit;
            column4.Header.Caption = "加班描述";
            column4.Header.VisiblePosition = 4;
            column4.Width = 0x92;
            column5.CellActivation = Activation.NoEdit;
            column5.DataType = typeof(double);
            column5.Header.Caption = "未结转加班小时数";
            column5.Header.VisiblePosition = 5;
            column5.Width = 110;
            appearance2.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            column6.CellAppearance = appearance2;
            column6.DataType = typeof(double);
            column6.Header.Caption = "本次结转小时数";
            column6.Header.VisiblePosition = 6;
            column6.Width = 0x61;
            column7.Header.Caption = "加班类别";
            column7.Header.VisiblePosition = 1;
            column7.Width = 0x6f;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7 });
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band);
            this.ultraGrid1.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance3.BackColor = SystemColors.ActiveBorder;
            appearance3.BackColor2 = SystemColors.ControlDark;
            appearance3.BackGradientStyle = GradientStyle.Vertical;
            appearance3.BorderColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = SystemColors.ControlLightLight;
            appearance5.BackColor2 = SystemColors.Control;
            appearance5.BackGradientStyle = GradientStyle.Horizontal;
            appearance5.ForeColor = SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = SystemColors.Window;
            appearance6.ForeColor = SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = SystemColors.Highlight;
            appearance7.ForeColor = SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance8.BackColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = Color.Silver;
            appearance9.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = SystemColors.Control;
            appearance10.BackColor2 = SystemColors.ControlDark;
            appearance10.BackGradientAlignment = GradientAlignment.Element;
            appearance10.BackGradientStyle = GradientStyle.Horizontal;
            appearance10.BorderColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = SystemColors.Window;
            appearance12.BorderColor = Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance13.BackColor = SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Location = new Point(0x4a, 0x52);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(0x2de, 0x17a);
            this.ultraGrid1.TabIndex = 2;
            this.ultraGrid1.Text = "ultraGrid1";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 0x52);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "加班明细";
            this.btnOK.Location = new Point(0x288, 0x1d2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x24);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "结转确认";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(0x2dd, 0x1d2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x24);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ucbEmployee.CharacterCasing = CharacterCasing.Normal;
            appearance14.BackColor = SystemColors.Window;
            appearance14.BorderColor = SystemColors.InactiveCaption;
            this.ucbEmployee.DisplayLayout.Appearance = appearance14;
            column8.Header.Caption = "工号";
            column8.Header.VisiblePosition = 0;
            column9.Header.Caption = "姓名";
            column9.Header.VisiblePosition = 1;
            column10.Header.Caption = "可结转加班小时数";
            column10.Header.VisiblePosition = 2;
            band2.Columns.AddRange(new object[] { column8, column9, column10 });
            this.ucbEmployee.DisplayLayout.BandsSerializer.Add(band2);
            this.ucbEmployee.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ucbEmployee.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance15.BackColor = SystemColors.ActiveBorder;
            appearance15.BackColor2 = SystemColors.ControlDark;
            appearance15.BackGradientStyle = GradientStyle.Vertical;
            appearance15.BorderColor = SystemColors.Window;
            this.ucbEmployee.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = SystemColors.GrayText;
            this.ucbEmployee.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ucbEmployee.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance17.BackColor = SystemColors.ControlLightLight;
            appearance17.BackColor2 = SystemColors.Control;
            appearance17.BackGradientStyle = GradientStyle.Horizontal;
            appearance17.ForeColor = SystemColors.GrayText;
            this.ucbEmployee.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ucbEmployee.DisplayLayout.MaxColScrollRegions = 1;
            this.ucbEmployee.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = SystemColors.Window;
            appearance18.ForeColor = SystemColors.ControlText;
            this.ucbEmployee.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = SystemColors.Highlight;
            appearance19.ForeColor = SystemColors.HighlightText;
            this.ucbEmployee.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ucbEmployee.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ucbEmployee.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance20.BackColor = SystemColors.Window;
            this.ucbEmployee.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = Color.Silver;
            appearance21.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ucbEmployee.DisplayLayout.Override.CellAppearance = appearance21;
            this.ucbEmployee.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ucbEmployee.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = SystemColors.Control;
            appearance22.BackColor2 = SystemColors.ControlDark;
            appearance22.BackGradientAlignment = GradientAlignment.Element;
            appearance22.BackGradientStyle = GradientStyle.Horizontal;
            appearance22.BorderColor = SystemColors.Window;
            this.ucbEmployee.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.ucbEmployee.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ucbEmployee.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ucbEmployee.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = SystemColors.Window;
            appearance24.BorderColor = Color.Silver;
            this.ucbEmployee.DisplayLayout.Override.RowAppearance = appearance24;
            this.ucbEmployee.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance25.BackColor = SystemColors.ControlLight;
            this.ucbEmployee.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ucbEmployee.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ucbEmployee.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ucbEmployee.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ucbEmployee.DisplayMember = "EmployeeName";
            this.ucbEmployee.DisplayStyle = EmbeddableElementDisplayStyle.Default;
            this.ucbEmployee.DropDownStyle = UltraComboStyle.DropDownList;
            this.ucbEmployee.Location = new Point(0x4a, 6);
            this.ucbEmployee.Name = "ucbEmployee";
            this.ucbEmployee.Size = new Size(0xfc, 0x16);
            this.ucbEmployee.TabIndex = 6;
            this.ucbEmployee.ValueMember = "Badge";
            this.ucbEmployee.ValueChanged += new EventHandler(this.ucbEmployee_ValueChanged);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x14c, 10);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x73, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "可结转半天调休单数";
            this.txtVBCount.Location = new Point(0x1c5, 10);
            this.txtVBCount.Name = "txtVBCount";
            this.txtVBCount.ReadOnly = true;
            this.txtVBCount.Size = new Size(0x55, 20);
            this.txtVBCount.TabIndex = 8;
            this.txtRemainHours.AcceptsReturn = true;
            this.txtRemainHours.Location = new Point(0x27a, 8);
            this.txtRemainHours.Name = "txtRemainHours";
            this.txtRemainHours.ReadOnly = true;
            this.txtRemainHours.Size = new Size(0x59, 20);
            this.txtRemainHours.TabIndex = 10;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x225, 10);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x4f, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "未结转小时数";
            this.txtRemark.Location = new Point(0x48, 0x24);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(0x2e0, 0x28);
            this.txtRemark.TabIndex = 0x18;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(14, 0x24);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x37, 13);
            this.label5.TabIndex = 0x17;
            this.label5.Text = "结转备注";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x330, 0x1fc);
            base.Controls.Add(this.txtRemark);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.txtRemainHours);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.txtVBCount);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.ucbEmployee);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.ultraGrid1);
            base.Controls.Add(this.label1);
            base.Name = "frmExtraWorkCarryDown";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "加班转调休单";
            this.dataSet1.EndInit();
            this.dtEmployee.EndInit();
            this.dtExtraWork.EndInit();
            this.ultraGrid1.EndInit();
            this.ucbEmployee.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Runs whenever the combo value changes. It reloads the grid, derives the slip count and
        /// the leftover hours, pre-fills the carried hours, and sets whether OK is enabled.
        /// </summary>
        private void ucbEmployee_ValueChanged(object sender, EventArgs e)
        {
            string strError = null;
            if (this.ucbEmployee.Value.ToString() != "")
            {
                ValueHelper vhHelper = new ValueHelper();
                // The local schema is sent so the reply can be read straight into dataSet1's
                // tables.
                vhHelper.SetValue("dsXML", this.dataSet1.GetXmlSchema());
                vhHelper.SetValue("Badge", this.ucbEmployee.Value.ToString());
                string Request = "Galaxy.Server.HRPlus.ExtraWork.GetCarryDownVocationBillExtraWorkByEmployee";
                // If the request fails, the previous employee's grid, counts and OK state stay as
                // they were.
                if (!RequestManagement.SendRequest(ref strError, "获取员工可转接加班明细记录", Request, vhHelper.GetXml(), true))
                {
                    return;
                }
                // Clear first so the previous employee's records are not kept alongside the new
                // ones.
                this.dataSet1.Tables["ExtraWork"].Clear();
                this.dataSet1.ReadXml(new StringReader(strError));
                // Binding comes before the fill loops because they write into the grid's rows, not
                // into the DataTable.
                this.ultraGrid1.SetDataBinding(this.dataSet1, "ExtraWork");
                double carryHours = 0;
                foreach (UltraGridRow r in ultraGrid1.Rows)
                {
                    // The sum covers every record returned for the employee. It is the pool from
                    // which whole slips are cut.
                    carryHours += Convert.ToDouble(r.Cells["ex_RemainHours"].Value);
                }
                // Whole half-day slips only: total 10.5 hours gives 2 slips (8 hours), with 2.5
                // hours left uncarried.
                int VB = Convert.ToInt32(Math.Floor(carryHours / 4));
                double Hours = carryHours - VB * 4;
                txtVBCount.Text = VB.ToString();
                txtRemainHours.Text = Hours.ToString();

                // From here carryHours is the budget to spread, the slip count times 4, not the
                // sum of remaining hours.
                carryHours = Convert.ToDouble(VB * 4);

                // Greedy fill in grid row order. Rows of 3, 2.5 and 5 with a budget of 8 become 3,
                // 2.5 and 2.5. Every row after the budget runs out is set to 0.
                foreach (UltraGridRow r in ultraGrid1.Rows)
                {

                    if (carryHours > 0)
                    {
                        // A row with more hours than the budget left takes only the remainder.
                        // Otherwise it takes all of its hours, and the budget drops by that
                        // amount.
                        if (Convert.ToDouble(r.Cells["ex_RemainHours"].Value) > carryHours)
                        {
                            r.Cells["CarryDownHours"].Value = carryHours;
                            carryHours = 0;
                        }
                        else
                        {
                            r.Cells["CarryDownHours"].Value = r.Cells["ex_RemainHours"].Value;
                            carryHours -= Convert.ToDouble(r.Cells["ex_RemainHours"].Value);
                        }
                    }
                    else
                    {
                        r.Cells["CarryDownHours"].Value = 0;
                    }

                }

                // The carried hours are summed again from the grid so the result of the fill is
                // checked as it stands.
                carryHours = 0;

                foreach (UltraGridRow r in ultraGrid1.Rows)
                {
                    carryHours += Convert.ToDouble(r.Cells["CarryDownHours"].Value);
                }
                // OK is enabled only when the spread adds up to exactly slips times 4. The
                // comparison uses the text in txtVBCount, so that box must be filled before this
                // check.
                if (carryHours != Convert.ToDouble(txtVBCount.Text) * 4)
                {
                    // OK is disabled and a message is shown, but the pre-filled values stay in the
                    // grid.
                    this.btnOK.Enabled = false;
                    ApplicationManagement.ReportInformation(this,"加班转结分配错误");

                }
                else
                {

                    this.btnOK.Enabled = true;
                }

            }
            else
            {
                // With no employee chosen, the counts and grid are cleared and OK stays disabled.
                txtVBCount.Text = "";
                txtRemainHours.Text = "";
                // Unbinding empties the grid, so a later OK click would find no rows.
                this.ultraGrid1.DataSource = null;
                this.btnOK.Enabled = false;
            }

        }
    }
}
