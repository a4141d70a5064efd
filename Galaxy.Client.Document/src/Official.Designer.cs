namespace Galaxy.Client.Document
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Galaxy.Base.Common;

    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    
    

    public partial class Official : System.Windows.Forms.Form
    {

        /// <summary>
        /// Disposes resources used by the control.
        /// </summary>
        /// <param name="disposing">true if managed resources should be  disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand v_OfficialBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("v_Official", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column流水号 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column源流水号 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("源流水号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column流转分类 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("流转分类");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column主题 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("主题");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column文件GUID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("文件GUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column发布人留言 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发布人留言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column发布人GUID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发布人GUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column发布时间 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发布时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column结论人GUID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结论人GUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column结论时间 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结论时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column发布人 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("发布人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column结论人 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结论人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column结论 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("结论");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column参考数据 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("参考数据");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column文件名 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("文件名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column处理结论 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("处理结论");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column预计返回日期 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("预计返回日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column归档位置 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("归档位置");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column需发言员工数 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("需发言员工数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column修订文件GUID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("修订文件GUID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column修订文件名 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("修订文件名");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column公司 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column流程指定日期 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("流程指定日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column流程指定用时 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("流程指定用时");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column流程指定延时 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("流程指定延时");
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.documentDataSet1 = new Galaxy.Client.Document.DocumentDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.DataMember = "v_Official";
            this.Grid.DataSource = this.documentDataSet1;
            this.Grid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.Grid.DisplayLayout.BandsSerializer.Add(v_OfficialBand);
            this.Grid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Grid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid.DisplayLayout.UseFixedHeaders = true;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(1197, 457);
            this.Grid.TabIndex = 0;
            this.Grid.Text = " ";
            this.Grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_InitializeRow);
            this.Grid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ClickCellButton);
            this.Grid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.Grid_ClickCell);
            this.Grid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.Grid_DoubleClickCell);
            this.Grid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseClick);
            // 
            // documentDataSet1
            // 
            this.documentDataSet1.DataSetName = "DocumentDataSet";
            this.documentDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // v_OfficialBand
            // 
            v_OfficialBand.Columns.AddRange(new object[] {
            column流水号,
            column源流水号,
            column流转分类,
            column主题,
            column文件GUID,
            column发布人留言,
            column发布人GUID,
            column发布时间,
            column结论人GUID,
            column结论时间,
            column发布人,
            column结论人,
            column结论,
            column参考数据,
            column文件名,
            column处理结论,
            column预计返回日期,
            column归档位置,
            column需发言员工数,
            column修订文件GUID,
            column修订文件名,
            column公司,
            column流程指定日期,
            column流程指定用时,
            column流程指定延时});
            v_OfficialBand.Override.DefaultRowHeight = 30;
            // 
            // 流水号
            // 
            column流水号.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.False;
            column流水号.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            column流水号.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            column流水号.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column流水号.Header.Fixed = true;
            column流水号.Header.VisiblePosition = 0;
            column流水号.LockedWidth = true;
            column流水号.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            column流水号.Width = 82;
            // 
            // 源流水号
            // 
            column源流水号.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            column源流水号.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column源流水号.Header.Caption = "原流水号";
            column源流水号.Header.VisiblePosition = 2;
            column源流水号.Width = 87;
            // 
            // 流转分类
            // 
            column流转分类.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            column流转分类.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column流转分类.Header.VisiblePosition = 4;
            column流转分类.Width = 155;
            // 
            // 主题
            // 
            column主题.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column主题.Header.VisiblePosition = 5;
            // 
            // 文件GUID
            // 
            column文件GUID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column文件GUID.Header.VisiblePosition = 6;
            column文件GUID.Hidden = true;
            // 
            // 发布人留言
            // 
            column发布人留言.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column发布人留言.Header.VisiblePosition = 8;
            // 
            // 发布人GUID
            // 
            column发布人GUID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column发布人GUID.Header.VisiblePosition = 9;
            column发布人GUID.Hidden = true;
            // 
            // 发布时间
            // 
            column发布时间.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column发布时间.Header.VisiblePosition = 10;
            column发布时间.Width = 100;
            // 
            // 结论人GUID
            // 
            column结论人GUID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column结论人GUID.Header.VisiblePosition = 11;
            column结论人GUID.Hidden = true;
            column结论人GUID.Width = 162;
            // 
            // 结论时间
            // 
            column结论时间.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column结论时间.Header.VisiblePosition = 15;
            // 
            // 发布人
            // 
            column发布人.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            column发布人.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column发布人.Header.VisiblePosition = 7;
            column发布人.Width = 74;
            // 
            // 结论人
            // 
            column结论人.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            column结论人.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column结论人.Header.Caption = "结果设置人";
            column结论人.Header.VisiblePosition = 13;
            column结论人.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
            column结论人.Width = 75;
            // 
            // 结论
            // 
            column结论.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            column结论.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column结论.Header.Caption = "流转结果";
            column结论.Header.VisiblePosition = 14;
            column结论.Width = 110;
            // 
            // 参考数据
            // 
            column参考数据.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column参考数据.Header.VisiblePosition = 16;
            // 
            // 文件名
            // 
            column文件名.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column文件名.Header.VisiblePosition = 17;
            column文件名.Hidden = true;
            // 
            // 处理结论
            // 
            column处理结论.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column处理结论.Header.VisiblePosition = 18;
            // 
            // 预计返回日期
            // 
            column预计返回日期.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column预计返回日期.Header.VisiblePosition = 12;
            column预计返回日期.Width = 96;
            // 
            // 归档位置
            // 
            column归档位置.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column归档位置.Header.VisiblePosition = 19;
            // 
            // 需发言员工数
            // 
            column需发言员工数.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            column需发言员工数.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            column需发言员工数.Header.VisiblePosition = 3;
            column需发言员工数.Width = 105;
            // 
            // 修订文件GUID
            // 
            column修订文件GUID.Header.VisiblePosition = 20;
            column修订文件GUID.Hidden = true;
            // 
            // 修订文件名
            // 
            column修订文件名.Header.VisiblePosition = 21;
            column修订文件名.Hidden = true;
            // 
            // 公司
            // 
            column公司.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            column公司.Header.VisiblePosition = 1;
            column公司.Width = 150;
            // 
            // 流程指定日期
            // 
            column流程指定日期.Header.VisiblePosition = 22;
            // 
            // 流程指定用时
            // 
            column流程指定用时.Header.VisiblePosition = 23;
            // 
            // 流程指定延时
            // 
            column流程指定延时.Header.VisiblePosition = 24;
            // 
            // Official
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1197, 457);
            this.Controls.Add(this.Grid);
            this.Name = "Official";
            this.Text = "文件";
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        private DocumentDataSet documentDataSet1;
    }
}
