/*
 * Modal dialog whose query-condition controls are built at run time from server data. A condition
 * name, passed directly or taken from an owner form's full type name, is fetched through
 * ConditionData.GetConditionInfo. The resulting tables and the query handler are handed to an
 * AutoCondition, which fills the panel with controls, either all at once or by an index. Controls
 * are built only once: a flag lets ShowForm reuse them, and CreateControls can be called first to
 * build them without showing the form. Errors are passed to ApplicationManagement.ReportError
 * instead of being thrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Environment.ConditionHelper
{
    /// <summary>
    /// 自动生成查询条件的窗体
    /// </summary>
    public class ConditionForm : Form
    {
        private IContainer components;
        private Panel pnlConditions;

        /// <summary>
        /// Positions (by ConditionIndex) of the two conditions a screen may keep under one name: the
        /// quick query's and the query form's.
        /// </summary>
        public const int DefaultCondition = 0;
        public const int QueryCondition = 1;

        private string _strConditionName = null;
        private ConditionEventHandler _QueryHandler = null;
        /// <summary>
        /// Stays null until a condition fetch succeeds, so autoCondition returns null before
        /// CreateControls has run or after a failed fetch.
        /// </summary>
        private AutoCondition _AutoCondition = null;
        /// <summary>
        /// 
        /// </summary>
        /// <param name="strConditionName"></param>
        /// <param name="QueryHandler"></param>
        public ConditionForm(string strConditionName, ConditionEventHandler QueryHandler)
            : this(strConditionName, false, QueryHandler)
        {
        }
        /// <summary>
        /// The conditions of a form, named by its full type name.
        /// </summary>
        public ConditionForm(Form frmOwner, ConditionEventHandler QueryHandler)
            : this(frmOwner.GetType().FullName, false, QueryHandler)
        {
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="strConditionName"></param>
        /// <param name="ShowSaveAsDefault"></param>
        /// <param name="QueryHandler"></param>
        public ConditionForm(string strConditionName, bool ShowSaveAsDefault, ConditionEventHandler QueryHandler)
        {
            // InitializeComponent also creates a dsCon instance, which GetConditionInfo replaces
            // through its out parameter.
            InitializeComponent();
            _strConditionName = strConditionName;
            _QueryHandler = QueryHandler;
            // Only stored here; it is copied onto the AutoCondition when that object is created.
            _ShowSaveAsDefault = ShowSaveAsDefault;
        }
        /// <summary>
        /// 自动查询条件
        /// </summary>
        public AutoCondition autoCondition
        {
            get
            {
                return _AutoCondition;
            }
        }


        /// <summary>
        /// Replaced on every successful or failed fetch, because the out parameter always assigns a
        /// new dataset.
        /// </summary>
        private dsCondition dsCon;
        private bool GetConditionInfo()
        {
            // On failure _AutoCondition is left as it was and false goes back to CreateControls.
            if (!ConditionData.GetConditionInfo(out dsCon, _strConditionName))
            {
                return false;
            }
            // The AutoCondition draws into pnlConditions using the main, column and value-list
            // tables and raises queries through _QueryHandler.
            _AutoCondition = new AutoCondition(pnlConditions, dsCon.t_Condition_Main, dsCon.t_Condition_Column, dsCon.t_Condition_ColumnValueList, _QueryHandler);
            _AutoCondition.ShowSaveAsDefault = _ShowSaveAsDefault;
            return true;
        }
		/// <summary>
		/// 
		/// </summary>
        public void ShowForm()
        {
            // -1 means no index, which sends creation to the parameterless CreateConditions.
            ShowForm(-1);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iIndex"></param>
        public void ShowForm(int iIndex)
        {
            try
            {
                // Controls are built only on the first successful creation; a later ShowForm(1)
                // after ShowForm() reuses the existing controls and ignores the new index.
                if (!_bIsCreated)
                {
                    CreateControls(iIndex);
                }
                // The dialog opens even if creation failed; it then shows an empty panel, and
                // because the flag stays false the next show tries again.
                this.ShowDialog();
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, "生成查询条件时发生错误：" + ex.Message);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        public void CreateControls()
        {
            CreateControls(-1);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iIndex"></param>
        public void CreateControls(int iIndex)
        {
            try
            {
                if (!GetConditionInfo())
                {
                    // Returning without setting the flag lets a later call retry the fetch.
                    return;
                }
                // Any index of 0 or above, such as DefaultCondition (0) or QueryCondition (1),
                // selects the indexed overload; every negative value builds the default set.
                if (iIndex > -1)
                {
                    _AutoCondition.CreateConditions(iIndex);
                }
                else
                {
                    _AutoCondition.CreateConditions();
                }
                // Set only after the controls were created without an exception.
                _bIsCreated = true;
            }
            catch (Exception ex)
            {
                ApplicationManagement.ReportError(this, "生成查询条件时发生错误：" + ex.Message);
            }
        }
        private bool _bIsCreated;
        private bool _ShowSaveAsDefault;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlConditions = new Panel();
            this.dsCon = new dsCondition();
            ((System.ComponentModel.ISupportInitialize)(this.dsCon)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlConditions
            // 
            this.pnlConditions.AutoScroll = true;
            this.pnlConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConditions.Location = new System.Drawing.Point(0, 0);
            this.pnlConditions.Name = "pnlConditions";
            this.pnlConditions.Size = new System.Drawing.Size(394, 468);
            this.pnlConditions.TabIndex = 0;
            // 
			// dsCon
            // 
            this.dsCon.DataSetName = "dsCon";
            this.dsCon.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ConditionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
				this.AutoScaleMode =System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 468);
            this.Controls.Add(this.pnlConditions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConditionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查询条件";
            ((System.ComponentModel.ISupportInitialize)(this.dsCon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
