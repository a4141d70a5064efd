/*
 * Dialog form that, given an ID, reads one row, fills the status bar, and saves the entered values
 * as XML through a stored procedure, either as a new record or as an update. ShowForm drives the
 * sequence: store the id, add the toolbar buttons, load, then show modally. The id field set there
 * decides both whether LoadData reads anything and which save path SaveData takes. SaveData
 * setting DialogResult is what turns a successful save into an OK result for the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
namespace Galaxy.Client.Garvetor
{
	/// <summary>
	/// Summary description for frmEdit.
	/// </summary>
	public class frmEditModule : Galaxy.Client.Smart.FormBase.frmEdit
	{
        /// <summary>
        /// An empty string means a new record. ShowForm replaces this value with the caller's first
        /// argument before any other method reads it.
        /// </summary>
        private string id="";
        private IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultGrid;
        private System.Data.DataSet ds;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private System.Windows.Forms.TextBox textBox1;
		
		public frmEditModule()
		 {
			// Required for Windows Form Designer support
			InitializeComponent();
         }

        /// <summary>
        /// 调用该窗体的入口。返回：DialogResult.OK:表示保存成功;DialogResult.Cancel:表示没有保存过；
        /// </summary>
        /// <param name="args"></param>
        public DialogResult ShowForm(params string[] args)
        {
            // Only the first argument is read, and at least one is required. An empty id means a
            // new record: loading is skipped and saving takes the insert path.
            this.id = args[0];
            //999本文件目的只是为了展示编写该类窗体的常用方法集
            InitEvent();
            InitForm();
            // If loading fails, the error has already been shown and the form is never displayed,
            // so the caller gets Cancel.
            if (LoadData() == false)
            {
                return DialogResult.Cancel;
            }
            
            return ShowDialog();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // SaveData catches its own errors, so the handler needs no try block, and a failed
            // save leaves the dialog open.
            AddButton("保存", delegate
            {
                SaveData();
            });

            AddPrintFormButton(true);//是否注册打印事件

            AddButton("button1", delegate
            {
            }
            );
            
            AddButton("button2", delegate
            {
            }
            );

            ToolStripDropDownButton tsb = AddDropDownButton("按钮组");
            AddMenuItem(tsb, "功能1", delegate {  });
            AddMenuItem(tsb, "功能2", delegate {  });
        }

        private void InitForm()
        {
        }

        //窗体载入时装载数据
        private bool LoadData()
        {
            // The parse, the query and the row-count check all run inside this one try, so every
            // failure ends in a single error message and a false result.
            try
            {
                //打开时初始化数据命令
                if (this.id != "")
                {
                    long idValue;
                    // Only text that parses as a long is put into the query text; anything else is
                    // reported as a missing record.
                    if (!long.TryParse(this.id, out idValue))
                    {
                        throw new Exception("数据不存在!");
                    }
                    DataTable dt = SQL.GetDataTable(string.Format("select * from xxxx where xxxID={0}", idValue));
                    // Exactly one row is required. Zero rows and several rows both count as
                    // "record not found".
                    if (dt == null || dt.Rows.Count != 1)
                    {
                        throw new Exception("数据不存在!");
                    }
                    // The status bar is shown only for an existing record; a new record keeps the
                    // base form's default.
                    this.statusBar.Visible = true;
                    this.infoStatus1.Text = string.Format("录入: {0} {1}", "", "");
                    this.infoStatus2.Text = string.Format("审核: {0} {1}", "", "");
                    this.infoStatus3.Text = "ccc";
                    this.infoStatus1.Spring = true;
                }

                return true;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return false;
            }
        }

        //保存数据
        private void SaveData()
        {
            try
            {
                // Validation fails by throwing. The catch below shows the message and the dialog
                // stays open with DialogResult unchanged.
                VerifyData();

                // The calls run in order: Start, then the element writes, then Finish. The XML
                // text is read only after Finish.
                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.WriteElementString("字段名", "值");
                xh.WriteElementString("字段名", "值");
                xh.WriteElementString("字段名", "值");
                xh.WriteElementString("字段名", "值");
                xh.WriteElementString("字段名", "值");

                xh.Finish();
                string xml = xh.GetXml();

                // An empty id inserts and receives the new key through the ref argument; otherwise
                // the existing id is passed.
                if (this.id == "")
                {
                    SQL.ExecProc2("p_xxxx", "", xml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("p_xxxx", this.id, xml, ref outID);
                }

                // The message appears while the dialog is still open. The dialog closes only when
                // DialogResult is set below.
                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the modal dialog, so ShowForm returns OK only after
                // a save succeeded.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

        //验证数据
        //如验证不通过抛出异常
        private void VerifyData()
        {
            App.HasPermissionWithException("");
            throw new Exception("");
        }
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose, while the base class is called
			// on both paths.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


        #region Windows Form Designer generated code
        /// <summary>
        /// Each child is added to the inherited panel1 and then moved to index 0 in turn, so the
        /// last one moved ends up in front. The grid goes to 0, the text box goes to 0 and pushes
        /// the grid to 1, and the editor goes to 0, giving editor, text box, grid. The
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout pairs bracket the property setup.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.ultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new System.Data.DataSet();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            this.SuspendLayout();
            // panel1
            this.panel1.Controls.Add(this.ultraTextEditor1);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.ultGrid);
            this.panel1.Size = new System.Drawing.Size(699, 254);
            this.panel1.Controls.SetChildIndex(this.ultGrid, 0);
            this.panel1.Controls.SetChildIndex(this.textBox1, 0);
            this.panel1.Controls.SetChildIndex(this.ultraTextEditor1, 0);
            // ultGrid
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance20;
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance11;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance4.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance4;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance17;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(20, 27);
            this.ultGrid.Name = "ultGrid";
            this.ultGrid.Size = new System.Drawing.Size(217, 122);
            this.ultGrid.TabIndex = 1;
            this.ultGrid.Text = "ultraGrid1";
            // ds
            this.ds.DataSetName = "NewDataSet";
            // textBox1
            this.textBox1.Location = new System.Drawing.Point(377, 46);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(234, 21);
            this.textBox1.TabIndex = 2;
            // ultraTextEditor1
            this.ultraTextEditor1.Location = new System.Drawing.Point(347, 102);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(183, 21);
            this.ultraTextEditor1.TabIndex = 3;
            this.ultraTextEditor1.Text = "ultraTextEditor1";
            // frmEditModule
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 286);
            this.Name = "frmEditModule";
            this.Text = "Edit窗体模板代码";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
