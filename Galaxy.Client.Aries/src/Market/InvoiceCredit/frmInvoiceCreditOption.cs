/*
 * Shows one invoice credit record and sends either its verification result or how it was returned.
 * LoadData reads the row for the invoice ID from v_MarketInvoiceCredit into the designer's
 * dataset. It fills three read-only fields and shows pnlA or pnlB according to the flag. OK checks
 * the visible panel's input, builds an XML document with the root 发票认证, and passes it with the
 * invoice ID to one of two stored procedures. Every error is shown through Base.ShowError and
 * leaves the form open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Infragistics.Win.UltraWinGrid;
namespace Galaxy.Client.Aries.Market.InvoiceCredit
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Edits one invoice credit record. strFlag "A" records the verification result and "B" records
    /// how the invoice was returned. Any other flag leaves both panels as designed and makes OK do
    /// nothing.
    /// </summary>
    public class frmInvoiceCreditOption : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the designer's MarketInvoiceCredit table. LoadData reads only 客户名称, 税号 and 发票号码
        /// from its first row.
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
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Windows.Forms.Panel pnlB;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor InvReturnType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlA;
        private System.Windows.Forms.RadioButton InvPassTrue;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton InvPassFalse;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor InvRemark;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor InvCusName;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor InvCusTaxNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor InvNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOK;
        //发票ID
        private string _InvID = "";
        //操作类型
        private string _strFlag = "";

        #region 　初始化
        /// <summary>
        /// InvID is escaped before it goes into the SQL query, and is passed as given to the
        /// procedures. strFlag is compared case-sensitively with "A" and "B".
        /// </summary>
        public frmInvoiceCreditOption(string InvID,string strFlag)
        {
            // This must come first, because LoadData writes into ds and the editors that
            // InitializeComponent creates.
            InitializeComponent();
            _InvID=InvID;
            _strFlag=strFlag;
            btnOK.Focus();
            // LoadData runs inside the constructor, so a load error is shown before the dialog
            // appears, and the dialog still opens afterwards.
            LoadData();
        }
        #endregion

        #region 　载入数据
        private void LoadData()
        {
            try
            {
                string SQLText = "select * from v_MarketInvoiceCredit where 发票ID='" + MarketHelper.SqlEscape(_InvID) + "'";
                SQL.QueryData(ds,"MarketInvoiceCredit",SQLText,true);
                // Tables[0] is the designer's MarketInvoiceCredit table, the same name passed to
                // QueryData.
                DataTable dt = ds.Tables[0];
                // Exactly one row is required: the fields below read Rows[0], and the actions
                // target a single invoice ID.
                if(dt.Rows.Count != 1)
                {
                    // The catch below shows this message. The three fields stay blank and both
                    // panels keep their designer visibility, so OK still runs the branch for the
                    // flag.
                    throw new Exception("记录未找到!");
                }

                // A DBNull value becomes an empty string through ToString, so null columns show as
                // blank fields.
                InvCusName.Text=dt.Rows[0]["客户名称"].ToString();
                InvCusTaxNo.Text=dt.Rows[0]["税号"].ToString();
                InvNumber.Text=dt.Rows[0]["发票号码"].ToString();
                 //认证
                 if(_strFlag=="A")
                 {
                     pnlA.Visible=true;
                     pnlB.Visible=false;
                 }
                 
                 //归还
                 if (_strFlag == "B")
                 {
                     // The return-type list is filled only in mode B. In mode A the combo stays
                     // empty and hidden.
                     ultComboEditorHelper.GXFromParamCode(InvReturnType, "市场发票认证发票归还方式", true, false);
                     pnlA.Visible = false;
                     pnlB.Visible = true;
                 }
                
                //回车到确定
                this.btnOK.TabIndex = 0;
            }
            catch(Exception Err)
            {
                // No rethrow here, so the constructor finishes and the caller still gets a form it
                // can show.
                Base.ShowError(Err.Message);
            }
        }
        #endregion

        #region 　发票认证
        /// <summary>
        /// Shared by both radio buttons. Choosing pass clears and locks the remark so no leftover
        /// reason is kept; choosing fail unlocks it.
        /// </summary>
        private void InvPass_Click(object sender, System.EventArgs e)
        {
            // RadioButton updates Checked before it raises Click, so these tests see the new
            // choice. The designer starts with pass checked and the remark read-only, which
            // matches this method's pass state.
            if (InvPassTrue.Checked)
            {
                InvRemark.Text = "";
                InvRemark.ReadOnly = true;
            }

            if (InvPassFalse.Checked)
            {
                // The existing text is not cleared, because the pass branch has already emptied
                // it.
                InvRemark.ReadOnly = false;
            }
        }

        #endregion
        
        #region 　确定
        /// <summary>
        /// Assigning DialogResult below closes a form shown with ShowDialog. Each validation
        /// failure throws into the shared catch before anything is sent.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {               
                //认证
                if(_strFlag=="A")
                {
                    // A failed verification must carry a reason. The remark is written to the XML
                    // only in the failed branch.
                    if (InvPassFalse.Checked && InvRemark.Text == "")
                    {
                        // The check is only for an empty string, so a remark made only of spaces
                        // passes.
                        throw new Exception("请在备注中输入认证未通过的原因!");
                    }
                    //确证
                    xmlHelper ctrDoc = new xmlHelper();
                    // Both branches call xmlHelper in the same order: Start, ElementStart, the
                    // writes, ElementFinish, Finish. GetXml is read only after Finish.
                    ctrDoc.Start();
                    // Both modes use the same root element 发票认证. Mode A writes 认证通过 as "1" or "0",
                    // plus 备注 only when it is "0".
                    ctrDoc.ElementStart("发票认证");
                    if (InvPassTrue.Checked)
                    {
                        ctrDoc.WriteElementString("认证通过", "1");
                    }
                    else
                    {
                        // For example, a failed check with the remark "x" sends 认证通过 "0" and 备注
                        // "x". A pass sends only 认证通过 "1".
                        ctrDoc.WriteElementString("认证通过", "0");
                        ctrDoc.WriteElementString("备注", InvRemark.Text);
                    }

                    ctrDoc.ElementFinish();
                    ctrDoc.Finish();
                    string xmlText = ctrDoc.GetXml();
                    // DialogResult is set only after the procedure returns. If it throws, the
                    // dialog stays open and shows the message.
                    SQL.ExecProc2("p_MarketInvoiceCredit_ActionCredit",_InvID,xmlText);
                    this.DialogResult = DialogResult.OK;
                    return;
                }
               
                //归还
                if(_strFlag=="B")
                {
                    // The combo is a DropDownList, so the user can only pick listed items and -1
                    // means nothing was chosen.
                    if (InvReturnType.SelectedIndex == -1)
                    {
                        throw new Exception("请选择归还方式!");
                    }
                    xmlHelper ctrDoc = new xmlHelper();
                    ctrDoc.Start();
                    ctrDoc.ElementStart("发票认证");             
                    // Sends the selected item's Value, not its display text.
                    ctrDoc.WriteElementString("归还方式",InvReturnType.Value.ToString());
                    ctrDoc.ElementFinish();
                    ctrDoc.Finish();
                    string xmlText = ctrDoc.GetXml();
                    // The return procedure gets the same invoice ID and the same XML root as the
                    // credit procedure, but only a 归还方式 element inside it.
                    SQL.ExecProc2("p_MarketInvoiceCredit_ActionReturn",_InvID,xmlText);
                    this.DialogResult = DialogResult.OK;
                    return;
                }
            }
            catch( Exception Err)
            {
                // Validation messages and procedure errors are shown the same way. DialogResult
                // stays unset, so the dialog remains open for another try.
                Base.ShowError(Err.Message);
            }
        }
        #endregion

        #region 　关闭
        /// <summary>
        /// Closing a modal form without setting DialogResult gives the caller Cancel.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion       

        #region 　释放
        /// <summary>
        /// Only components is disposed here. base.Dispose disposes the child controls and the other
        /// designer objects.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        /// <summary>
        /// Designer setup. The table has thirteen columns named like the view's fields. pnlB sits
        /// above pnlA and both are visible until LoadData changes them. Enter leads to OK only
        /// through the TabIndex set in LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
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
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.pnlB = new System.Windows.Forms.Panel();
            this.InvReturnType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlA = new System.Windows.Forms.Panel();
            this.InvPassTrue = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.InvPassFalse = new System.Windows.Forms.RadioButton();
            this.InvRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.InvCusName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.InvCusTaxNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.InvNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.pnlB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InvReturnType)).BeginInit();
            this.pnlA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InvRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvCusName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvCusTaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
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
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn14,
            this.dataColumn11,
            this.dataColumn12});
            this.dataTable1.TableName = "MarketInvoiceCredit";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "发票ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "发票日期";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "录入日期";
            this.dataColumn3.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "客户ID";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "客户名称";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "税号";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "发票号码";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "发票种类";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "收票";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "认证";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "认证通过";
            this.dataColumn14.DataType = typeof(bool);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "归还";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "备注";
            // 
            // pnlB
            // 
            this.pnlB.Controls.Add(this.InvReturnType);
            this.pnlB.Controls.Add(this.label5);
            this.pnlB.Location = new System.Drawing.Point(12, 98);
            this.pnlB.Name = "pnlB";
            this.pnlB.Size = new System.Drawing.Size(357, 34);
            this.pnlB.TabIndex = 311;
            // 
            // InvReturnType
            // 
            this.InvReturnType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.InvReturnType.Location = new System.Drawing.Point(89, 5);
            this.InvReturnType.Name = "InvReturnType";
            this.InvReturnType.Size = new System.Drawing.Size(249, 21);
            this.InvReturnType.TabIndex = 303;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(22, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 21);
            this.label5.TabIndex = 302;
            this.label5.Text = "归还方式";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(34, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 21);
            this.label2.TabIndex = 304;
            this.label2.Text = "客户名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlA
            // 
            this.pnlA.Controls.Add(this.InvPassTrue);
            this.pnlA.Controls.Add(this.label4);
            this.pnlA.Controls.Add(this.InvPassFalse);
            this.pnlA.Controls.Add(this.InvRemark);
            this.pnlA.Location = new System.Drawing.Point(12, 132);
            this.pnlA.Name = "pnlA";
            this.pnlA.Size = new System.Drawing.Size(357, 78);
            this.pnlA.TabIndex = 310;
            // 
            // InvPassTrue
            // 
            this.InvPassTrue.AutoSize = true;
            this.InvPassTrue.Checked = true;
            this.InvPassTrue.Location = new System.Drawing.Point(89, 7);
            this.InvPassTrue.Name = "InvPassTrue";
            this.InvPassTrue.Size = new System.Drawing.Size(73, 17);
            this.InvPassTrue.TabIndex = 298;
            this.InvPassTrue.TabStop = true;
            this.InvPassTrue.Text = "认证通过";
            this.InvPassTrue.UseVisualStyleBackColor = true;
            this.InvPassTrue.Click += new System.EventHandler(this.InvPass_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(32, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 21);
            this.label4.TabIndex = 300;
            this.label4.Text = "备注";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InvPassFalse
            // 
            this.InvPassFalse.AutoSize = true;
            this.InvPassFalse.Location = new System.Drawing.Point(89, 29);
            this.InvPassFalse.Name = "InvPassFalse";
            this.InvPassFalse.Size = new System.Drawing.Size(85, 17);
            this.InvPassFalse.TabIndex = 299;
            this.InvPassFalse.TabStop = true;
            this.InvPassFalse.Text = "认证未通过";
            this.InvPassFalse.UseVisualStyleBackColor = true;
            this.InvPassFalse.Click += new System.EventHandler(this.InvPass_Click);
            // 
            // InvRemark
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.InvRemark.Appearance = appearance1;
            this.InvRemark.BackColor = System.Drawing.Color.White;
            this.InvRemark.Location = new System.Drawing.Point(89, 52);
            this.InvRemark.Name = "InvRemark";
            this.InvRemark.ReadOnly = true;
            this.InvRemark.Size = new System.Drawing.Size(249, 21);
            this.InvRemark.TabIndex = 301;
            // 
            // InvCusName
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.InvCusName.Appearance = appearance2;
            this.InvCusName.BackColor = System.Drawing.Color.White;
            this.InvCusName.Location = new System.Drawing.Point(101, 20);
            this.InvCusName.Name = "InvCusName";
            this.InvCusName.ReadOnly = true;
            this.InvCusName.Size = new System.Drawing.Size(249, 21);
            this.InvCusName.TabIndex = 305;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(34, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 21);
            this.label3.TabIndex = 308;
            this.label3.Text = "发票号码";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InvCusTaxNo
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.InvCusTaxNo.Appearance = appearance3;
            this.InvCusTaxNo.BackColor = System.Drawing.Color.White;
            this.InvCusTaxNo.Location = new System.Drawing.Point(101, 46);
            this.InvCusTaxNo.Name = "InvCusTaxNo";
            this.InvCusTaxNo.ReadOnly = true;
            this.InvCusTaxNo.Size = new System.Drawing.Size(123, 21);
            this.InvCusTaxNo.TabIndex = 307;
            // 
            // InvNumber
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.InvNumber.Appearance = appearance4;
            this.InvNumber.BackColor = System.Drawing.Color.White;
            this.InvNumber.Location = new System.Drawing.Point(101, 73);
            this.InvNumber.Name = "InvNumber";
            this.InvNumber.ReadOnly = true;
            this.InvNumber.Size = new System.Drawing.Size(123, 21);
            this.InvNumber.TabIndex = 309;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(34, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 21);
            this.label1.TabIndex = 306;
            this.label1.Text = "客户税号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(272, 234);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 27);
            this.btnClose.TabIndex = 313;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(192, 234);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(78, 27);
            this.btnOK.TabIndex = 312;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmInvoiceCreditOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 290);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pnlB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pnlA);
            this.Controls.Add(this.InvCusName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.InvCusTaxNo);
            this.Controls.Add(this.InvNumber);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInvoiceCreditOption";
            this.Text = "认证结果";
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.pnlB.ResumeLayout(false);
            this.pnlB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InvReturnType)).EndInit();
            this.pnlA.ResumeLayout(false);
            this.pnlA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InvRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvCusName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvCusTaxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
