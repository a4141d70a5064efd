namespace Galaxy.Client.NebulaCommon.Consult
{
    partial class frmProductHSDeclElementsEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            this.infoIsPreCIQInspect = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoIsDistribution = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoSpec = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoBrand = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCategory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCustomerPinyin = new Infragistics.Win.Misc.UltraLabel();
            this.lblSKU = new Infragistics.Win.Misc.UltraLabel();
            this.lblENName = new Infragistics.Win.Misc.UltraLabel();
            this.lblCNName = new Infragistics.Win.Misc.UltraLabel();
            this.lblCustomerName = new Infragistics.Win.Misc.UltraLabel();
            this.lblCustomerID = new Infragistics.Win.Misc.UltraLabel();
            this.infoENName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoSKU = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCNName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoCustomerPinyin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblIsPreCIQInspect = new Infragistics.Win.Misc.UltraLabel();
            this.lblIsDistribution = new Infragistics.Win.Misc.UltraLabel();
            this.lblSpec = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBrand = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCategory = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductID = new Infragistics.Win.Misc.UltraLabel();
            this.infoProductID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleVer = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoFlag_Tax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFlag_Important = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoFlag_Supervise = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.info100UnitToUnit2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoUnit2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoUnit1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.info100UnitToUnit1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.infoHSNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbl100UnitToUnit2 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl100UnitToUnit1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblFlag_Tax = new Infragistics.Win.Misc.UltraLabel();
            this.lblFlag_Important = new Infragistics.Win.Misc.UltraLabel();
            this.lblFlag_Supervise = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSDeclEleVer = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSNo = new Infragistics.Win.Misc.UltraLabel();
            this.infoHSDeclEle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblHSDeclEle = new Infragistics.Win.Misc.UltraLabel();
            this.utlPnlDeclEles = new Infragistics.Win.Misc.UltraPanel();
            this.lblHSDeclEle14 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSDeclEle12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSDeclEle10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSDeclEle8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSDeclEle6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSDeclEle4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSDeclEle2 = new Infragistics.Win.Misc.UltraLabel();
            this.infoHSDeclEleText14 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleText12 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleText10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleText8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleText6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleText4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleText2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleName14 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleName12 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleName10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleName8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleName6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleName4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleName2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblHSDeclEle15 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSDeclEle13 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSDeclEle11 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSDeclEle9 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSDeclEle7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSDeclEle5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSDeclEle3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHSDeclEle1 = new Infragistics.Win.Misc.UltraLabel();
            this.infoHSDeclEleText15 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleText13 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleText11 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleText9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleText7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleText5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleText3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleText1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleName15 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleName13 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleName11 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleName9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleName7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleName5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleName3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoHSDeclEleName1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoIsPreCIQInspect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIsDistribution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoENName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSKU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCNName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPinyin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProductID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleVer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFlag_Tax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFlag_Important)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFlag_Supervise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100UnitToUnit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100UnitToUnit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEle)).BeginInit();
            this.utlPnlDeclEles.ClientArea.SuspendLayout();
            this.utlPnlDeclEles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.utlPnlDeclEles);
            this.panel1.Controls.Add(this.infoHSDeclEleVer);
            this.panel1.Controls.Add(this.infoFlag_Tax);
            this.panel1.Controls.Add(this.infoFlag_Important);
            this.panel1.Controls.Add(this.infoFlag_Supervise);
            this.panel1.Controls.Add(this.infoHSDescription);
            this.panel1.Controls.Add(this.info100UnitToUnit2);
            this.panel1.Controls.Add(this.infoUnit2);
            this.panel1.Controls.Add(this.infoUnit1);
            this.panel1.Controls.Add(this.info100UnitToUnit1);
            this.panel1.Controls.Add(this.infoHSNo);
            this.panel1.Controls.Add(this.lbl100UnitToUnit2);
            this.panel1.Controls.Add(this.lbl100UnitToUnit1);
            this.panel1.Controls.Add(this.lblHSDescription);
            this.panel1.Controls.Add(this.lblFlag_Tax);
            this.panel1.Controls.Add(this.lblFlag_Important);
            this.panel1.Controls.Add(this.lblFlag_Supervise);
            this.panel1.Controls.Add(this.lblHSDeclEleVer);
            this.panel1.Controls.Add(this.lblHSNo);
            this.panel1.Controls.Add(this.infoIsPreCIQInspect);
            this.panel1.Controls.Add(this.infoIsDistribution);
            this.panel1.Controls.Add(this.infoSpec);
            this.panel1.Controls.Add(this.infoBrand);
            this.panel1.Controls.Add(this.infoCategory);
            this.panel1.Controls.Add(this.lblCustomerPinyin);
            this.panel1.Controls.Add(this.lblSKU);
            this.panel1.Controls.Add(this.lblENName);
            this.panel1.Controls.Add(this.lblCNName);
            this.panel1.Controls.Add(this.lblHSDeclEle);
            this.panel1.Controls.Add(this.lblCustomerName);
            this.panel1.Controls.Add(this.lblCustomerID);
            this.panel1.Controls.Add(this.infoENName);
            this.panel1.Controls.Add(this.infoSKU);
            this.panel1.Controls.Add(this.infoCNName);
            this.panel1.Controls.Add(this.infoCustomerPinyin);
            this.panel1.Controls.Add(this.lblIsPreCIQInspect);
            this.panel1.Controls.Add(this.lblIsDistribution);
            this.panel1.Controls.Add(this.infoHSDeclEle);
            this.panel1.Controls.Add(this.lblSpec);
            this.panel1.Controls.Add(this.infoCustomerName);
            this.panel1.Controls.Add(this.lblBrand);
            this.panel1.Controls.Add(this.infoCustomerID);
            this.panel1.Controls.Add(this.lblCategory);
            this.panel1.Controls.Add(this.lblProductID);
            this.panel1.Controls.Add(this.infoProductID);
            this.panel1.Size = new System.Drawing.Size(942, 512);
            this.panel1.Controls.SetChildIndex(this.infoProductID, 0);
            this.panel1.Controls.SetChildIndex(this.lblProductID, 0);
            this.panel1.Controls.SetChildIndex(this.lblCategory, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomerID, 0);
            this.panel1.Controls.SetChildIndex(this.lblBrand, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomerName, 0);
            this.panel1.Controls.SetChildIndex(this.lblSpec, 0);
            this.panel1.Controls.SetChildIndex(this.infoHSDeclEle, 0);
            this.panel1.Controls.SetChildIndex(this.lblIsDistribution, 0);
            this.panel1.Controls.SetChildIndex(this.lblIsPreCIQInspect, 0);
            this.panel1.Controls.SetChildIndex(this.infoCustomerPinyin, 0);
            this.panel1.Controls.SetChildIndex(this.infoCNName, 0);
            this.panel1.Controls.SetChildIndex(this.infoSKU, 0);
            this.panel1.Controls.SetChildIndex(this.infoENName, 0);
            this.panel1.Controls.SetChildIndex(this.lblCustomerID, 0);
            this.panel1.Controls.SetChildIndex(this.lblCustomerName, 0);
            this.panel1.Controls.SetChildIndex(this.lblHSDeclEle, 0);
            this.panel1.Controls.SetChildIndex(this.lblCNName, 0);
            this.panel1.Controls.SetChildIndex(this.lblENName, 0);
            this.panel1.Controls.SetChildIndex(this.lblSKU, 0);
            this.panel1.Controls.SetChildIndex(this.lblCustomerPinyin, 0);
            this.panel1.Controls.SetChildIndex(this.infoCategory, 0);
            this.panel1.Controls.SetChildIndex(this.infoBrand, 0);
            this.panel1.Controls.SetChildIndex(this.infoSpec, 0);
            this.panel1.Controls.SetChildIndex(this.infoIsDistribution, 0);
            this.panel1.Controls.SetChildIndex(this.infoIsPreCIQInspect, 0);
            this.panel1.Controls.SetChildIndex(this.lblHSNo, 0);
            this.panel1.Controls.SetChildIndex(this.lblHSDeclEleVer, 0);
            this.panel1.Controls.SetChildIndex(this.lblFlag_Supervise, 0);
            this.panel1.Controls.SetChildIndex(this.lblFlag_Important, 0);
            this.panel1.Controls.SetChildIndex(this.lblFlag_Tax, 0);
            this.panel1.Controls.SetChildIndex(this.lblHSDescription, 0);
            this.panel1.Controls.SetChildIndex(this.lbl100UnitToUnit1, 0);
            this.panel1.Controls.SetChildIndex(this.lbl100UnitToUnit2, 0);
            this.panel1.Controls.SetChildIndex(this.infoHSNo, 0);
            this.panel1.Controls.SetChildIndex(this.info100UnitToUnit1, 0);
            this.panel1.Controls.SetChildIndex(this.infoUnit1, 0);
            this.panel1.Controls.SetChildIndex(this.infoUnit2, 0);
            this.panel1.Controls.SetChildIndex(this.info100UnitToUnit2, 0);
            this.panel1.Controls.SetChildIndex(this.infoHSDescription, 0);
            this.panel1.Controls.SetChildIndex(this.infoFlag_Supervise, 0);
            this.panel1.Controls.SetChildIndex(this.infoFlag_Important, 0);
            this.panel1.Controls.SetChildIndex(this.infoFlag_Tax, 0);
            this.panel1.Controls.SetChildIndex(this.infoHSDeclEleVer, 0);
            this.panel1.Controls.SetChildIndex(this.utlPnlDeclEles, 0);
            // 
            // infoIsPreCIQInspect
            // 
            this.infoIsPreCIQInspect.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoIsPreCIQInspect.Location = new System.Drawing.Point(791, 96);
            this.infoIsPreCIQInspect.Name = "infoIsPreCIQInspect";
            this.infoIsPreCIQInspect.ReadOnly = true;
            this.infoIsPreCIQInspect.Size = new System.Drawing.Size(143, 23);
            this.infoIsPreCIQInspect.TabIndex = 631;
            // 
            // infoIsDistribution
            // 
            this.infoIsDistribution.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.infoIsDistribution.Location = new System.Drawing.Point(564, 96);
            this.infoIsDistribution.Name = "infoIsDistribution";
            this.infoIsDistribution.ReadOnly = true;
            this.infoIsDistribution.Size = new System.Drawing.Size(143, 23);
            this.infoIsDistribution.TabIndex = 630;
            // 
            // infoSpec
            // 
            this.infoSpec.Location = new System.Drawing.Point(350, 96);
            this.infoSpec.Name = "infoSpec";
            this.infoSpec.ReadOnly = true;
            this.infoSpec.Size = new System.Drawing.Size(143, 23);
            this.infoSpec.TabIndex = 629;
            // 
            // infoBrand
            // 
            this.infoBrand.Location = new System.Drawing.Point(136, 96);
            this.infoBrand.Name = "infoBrand";
            this.infoBrand.ReadOnly = true;
            this.infoBrand.Size = new System.Drawing.Size(143, 23);
            this.infoBrand.TabIndex = 628;
            // 
            // infoCategory
            // 
            this.infoCategory.Location = new System.Drawing.Point(791, 67);
            this.infoCategory.Name = "infoCategory";
            this.infoCategory.ReadOnly = true;
            this.infoCategory.Size = new System.Drawing.Size(143, 23);
            this.infoCategory.TabIndex = 627;
            // 
            // lblCustomerPinyin
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblCustomerPinyin.Appearance = appearance1;
            this.lblCustomerPinyin.AutoSize = true;
            this.lblCustomerPinyin.Location = new System.Drawing.Point(713, 42);
            this.lblCustomerPinyin.Name = "lblCustomerPinyin";
            this.lblCustomerPinyin.Size = new System.Drawing.Size(72, 16);
            this.lblCustomerPinyin.TabIndex = 621;
            this.lblCustomerPinyin.Text = "客户助记码";
            // 
            // lblSKU
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextVAlignAsString = "Middle";
            this.lblSKU.Appearance = appearance2;
            this.lblSKU.AutoSize = true;
            this.lblSKU.Location = new System.Drawing.Point(71, 71);
            this.lblSKU.Name = "lblSKU";
            this.lblSKU.Size = new System.Drawing.Size(59, 16);
            this.lblSKU.TabIndex = 625;
            this.lblSKU.Text = "客户货号";
            // 
            // lblENName
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextVAlignAsString = "Middle";
            this.lblENName.Appearance = appearance3;
            this.lblENName.AutoSize = true;
            this.lblENName.Location = new System.Drawing.Point(499, 71);
            this.lblENName.Name = "lblENName";
            this.lblENName.Size = new System.Drawing.Size(59, 16);
            this.lblENName.TabIndex = 624;
            this.lblENName.Text = "外文名称";
            // 
            // lblCNName
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextVAlignAsString = "Middle";
            this.lblCNName.Appearance = appearance4;
            this.lblCNName.AutoSize = true;
            this.lblCNName.Location = new System.Drawing.Point(285, 71);
            this.lblCNName.Name = "lblCNName";
            this.lblCNName.Size = new System.Drawing.Size(59, 16);
            this.lblCNName.TabIndex = 623;
            this.lblCNName.Text = "中文名称";
            // 
            // lblCustomerName
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextVAlignAsString = "Middle";
            this.lblCustomerName.Appearance = appearance5;
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(285, 42);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(59, 16);
            this.lblCustomerName.TabIndex = 622;
            this.lblCustomerName.Text = "客户名称";
            // 
            // lblCustomerID
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextVAlignAsString = "Middle";
            this.lblCustomerID.Appearance = appearance6;
            this.lblCustomerID.AutoSize = true;
            this.lblCustomerID.Location = new System.Drawing.Point(85, 42);
            this.lblCustomerID.Name = "lblCustomerID";
            this.lblCustomerID.Size = new System.Drawing.Size(45, 16);
            this.lblCustomerID.TabIndex = 626;
            this.lblCustomerID.Text = "客户ID";
            // 
            // infoENName
            // 
            this.infoENName.Location = new System.Drawing.Point(564, 67);
            this.infoENName.Name = "infoENName";
            this.infoENName.ReadOnly = true;
            this.infoENName.Size = new System.Drawing.Size(143, 23);
            this.infoENName.TabIndex = 620;
            // 
            // infoSKU
            // 
            this.infoSKU.Location = new System.Drawing.Point(136, 67);
            this.infoSKU.Name = "infoSKU";
            this.infoSKU.ReadOnly = true;
            this.infoSKU.Size = new System.Drawing.Size(143, 23);
            this.infoSKU.TabIndex = 619;
            // 
            // infoCNName
            // 
            this.infoCNName.Location = new System.Drawing.Point(350, 67);
            this.infoCNName.Name = "infoCNName";
            this.infoCNName.ReadOnly = true;
            this.infoCNName.Size = new System.Drawing.Size(143, 23);
            this.infoCNName.TabIndex = 618;
            // 
            // infoCustomerPinyin
            // 
            this.infoCustomerPinyin.Location = new System.Drawing.Point(791, 38);
            this.infoCustomerPinyin.Name = "infoCustomerPinyin";
            this.infoCustomerPinyin.ReadOnly = true;
            this.infoCustomerPinyin.Size = new System.Drawing.Size(143, 23);
            this.infoCustomerPinyin.TabIndex = 616;
            // 
            // lblIsPreCIQInspect
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextVAlignAsString = "Middle";
            this.lblIsPreCIQInspect.Appearance = appearance7;
            this.lblIsPreCIQInspect.AutoSize = true;
            this.lblIsPreCIQInspect.Location = new System.Drawing.Point(726, 100);
            this.lblIsPreCIQInspect.Name = "lblIsPreCIQInspect";
            this.lblIsPreCIQInspect.Size = new System.Drawing.Size(59, 16);
            this.lblIsPreCIQInspect.TabIndex = 613;
            this.lblIsPreCIQInspect.Text = "预检类型";
            // 
            // lblIsDistribution
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextVAlignAsString = "Middle";
            this.lblIsDistribution.Appearance = appearance8;
            this.lblIsDistribution.AutoSize = true;
            this.lblIsDistribution.Location = new System.Drawing.Point(499, 100);
            this.lblIsDistribution.Name = "lblIsDistribution";
            this.lblIsDistribution.Size = new System.Drawing.Size(59, 16);
            this.lblIsDistribution.TabIndex = 612;
            this.lblIsDistribution.Text = "分拨类型";
            // 
            // lblSpec
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextVAlignAsString = "Middle";
            this.lblSpec.Appearance = appearance9;
            this.lblSpec.AutoSize = true;
            this.lblSpec.Location = new System.Drawing.Point(285, 100);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Size = new System.Drawing.Size(59, 16);
            this.lblSpec.TabIndex = 611;
            this.lblSpec.Text = "规格型号";
            // 
            // infoCustomerName
            // 
            this.infoCustomerName.Location = new System.Drawing.Point(350, 38);
            this.infoCustomerName.Name = "infoCustomerName";
            this.infoCustomerName.ReadOnly = true;
            this.infoCustomerName.Size = new System.Drawing.Size(357, 23);
            this.infoCustomerName.TabIndex = 617;
            // 
            // lblBrand
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextVAlignAsString = "Middle";
            this.lblBrand.Appearance = appearance10;
            this.lblBrand.AutoSize = true;
            this.lblBrand.Location = new System.Drawing.Point(98, 100);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(32, 16);
            this.lblBrand.TabIndex = 610;
            this.lblBrand.Text = "品牌";
            // 
            // infoCustomerID
            // 
            this.infoCustomerID.Location = new System.Drawing.Point(136, 38);
            this.infoCustomerID.Name = "infoCustomerID";
            this.infoCustomerID.ReadOnly = true;
            this.infoCustomerID.Size = new System.Drawing.Size(143, 23);
            this.infoCustomerID.TabIndex = 615;
            // 
            // lblCategory
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextVAlignAsString = "Middle";
            this.lblCategory.Appearance = appearance11;
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(726, 71);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(59, 16);
            this.lblCategory.TabIndex = 609;
            this.lblCategory.Text = "产品类别";
            // 
            // lblProductID
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextVAlignAsString = "Middle";
            this.lblProductID.Appearance = appearance12;
            this.lblProductID.AutoSize = true;
            this.lblProductID.Location = new System.Drawing.Point(85, 13);
            this.lblProductID.Name = "lblProductID";
            this.lblProductID.Size = new System.Drawing.Size(45, 16);
            this.lblProductID.TabIndex = 614;
            this.lblProductID.Text = "产品ID";
            // 
            // infoProductID
            // 
            this.infoProductID.Location = new System.Drawing.Point(136, 9);
            this.infoProductID.Name = "infoProductID";
            this.infoProductID.ReadOnly = true;
            this.infoProductID.Size = new System.Drawing.Size(143, 23);
            this.infoProductID.TabIndex = 608;
            // 
            // infoHSDeclEleVer
            // 
            this.infoHSDeclEleVer.Location = new System.Drawing.Point(791, 126);
            this.infoHSDeclEleVer.Name = "infoHSDeclEleVer";
            this.infoHSDeclEleVer.ReadOnly = true;
            this.infoHSDeclEleVer.Size = new System.Drawing.Size(143, 23);
            this.infoHSDeclEleVer.TabIndex = 651;
            this.infoHSDeclEleVer.Value = null;
            // 
            // infoFlag_Tax
            // 
            this.infoFlag_Tax.Location = new System.Drawing.Point(733, 212);
            this.infoFlag_Tax.Name = "infoFlag_Tax";
            this.infoFlag_Tax.ReadOnly = true;
            this.infoFlag_Tax.Size = new System.Drawing.Size(201, 23);
            this.infoFlag_Tax.TabIndex = 649;
            // 
            // infoFlag_Important
            // 
            this.infoFlag_Important.Location = new System.Drawing.Point(434, 212);
            this.infoFlag_Important.Name = "infoFlag_Important";
            this.infoFlag_Important.ReadOnly = true;
            this.infoFlag_Important.Size = new System.Drawing.Size(201, 23);
            this.infoFlag_Important.TabIndex = 648;
            // 
            // infoFlag_Supervise
            // 
            this.infoFlag_Supervise.Location = new System.Drawing.Point(136, 212);
            this.infoFlag_Supervise.Name = "infoFlag_Supervise";
            this.infoFlag_Supervise.ReadOnly = true;
            this.infoFlag_Supervise.Size = new System.Drawing.Size(201, 23);
            this.infoFlag_Supervise.TabIndex = 647;
            // 
            // infoHSDescription
            // 
            this.infoHSDescription.Location = new System.Drawing.Point(377, 127);
            this.infoHSDescription.Multiline = true;
            this.infoHSDescription.Name = "infoHSDescription";
            this.infoHSDescription.Size = new System.Drawing.Size(275, 23);
            this.infoHSDescription.TabIndex = 646;
            // 
            // info100UnitToUnit2
            // 
            this.info100UnitToUnit2.Location = new System.Drawing.Point(791, 154);
            this.info100UnitToUnit2.Name = "info100UnitToUnit2";
            this.info100UnitToUnit2.NullText = "0";
            this.info100UnitToUnit2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.info100UnitToUnit2.PromptChar = ' ';
            this.info100UnitToUnit2.Size = new System.Drawing.Size(143, 23);
            this.info100UnitToUnit2.TabIndex = 645;
            // 
            // infoUnit2
            // 
            this.infoUnit2.Location = new System.Drawing.Point(609, 154);
            this.infoUnit2.Name = "infoUnit2";
            this.infoUnit2.ReadOnly = true;
            this.infoUnit2.Size = new System.Drawing.Size(176, 23);
            this.infoUnit2.TabIndex = 644;
            // 
            // infoUnit1
            // 
            this.infoUnit1.Location = new System.Drawing.Point(136, 154);
            this.infoUnit1.Name = "infoUnit1";
            this.infoUnit1.ReadOnly = true;
            this.infoUnit1.Size = new System.Drawing.Size(176, 23);
            this.infoUnit1.TabIndex = 643;
            // 
            // info100UnitToUnit1
            // 
            this.info100UnitToUnit1.Location = new System.Drawing.Point(318, 154);
            this.info100UnitToUnit1.Name = "info100UnitToUnit1";
            this.info100UnitToUnit1.NullText = "0";
            this.info100UnitToUnit1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.info100UnitToUnit1.PromptChar = ' ';
            this.info100UnitToUnit1.Size = new System.Drawing.Size(143, 23);
            this.info100UnitToUnit1.TabIndex = 642;
            // 
            // infoHSNo
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.infoHSNo.Appearance = appearance13;
            this.infoHSNo.BackColor = System.Drawing.Color.White;
            this.infoHSNo.Location = new System.Drawing.Point(136, 125);
            this.infoHSNo.Name = "infoHSNo";
            this.infoHSNo.ReadOnly = true;
            this.infoHSNo.Size = new System.Drawing.Size(143, 23);
            this.infoHSNo.TabIndex = 641;
            // 
            // lbl100UnitToUnit2
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextVAlignAsString = "Middle";
            this.lbl100UnitToUnit2.Appearance = appearance14;
            this.lbl100UnitToUnit2.AutoSize = true;
            this.lbl100UnitToUnit2.Location = new System.Drawing.Point(483, 158);
            this.lbl100UnitToUnit2.Name = "lbl100UnitToUnit2";
            this.lbl100UnitToUnit2.Size = new System.Drawing.Size(120, 16);
            this.lbl100UnitToUnit2.TabIndex = 639;
            this.lbl100UnitToUnit2.Text = "第二单位换算率100";
            // 
            // lbl100UnitToUnit1
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextVAlignAsString = "Middle";
            this.lbl100UnitToUnit1.Appearance = appearance15;
            this.lbl100UnitToUnit1.AutoSize = true;
            this.lbl100UnitToUnit1.Location = new System.Drawing.Point(10, 158);
            this.lbl100UnitToUnit1.Name = "lbl100UnitToUnit1";
            this.lbl100UnitToUnit1.Size = new System.Drawing.Size(120, 16);
            this.lbl100UnitToUnit1.TabIndex = 638;
            this.lbl100UnitToUnit1.Text = "第一单位换算率100";
            // 
            // lblHSDescription
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextVAlignAsString = "Middle";
            this.lblHSDescription.Appearance = appearance16;
            this.lblHSDescription.AutoSize = true;
            this.lblHSDescription.Location = new System.Drawing.Point(285, 130);
            this.lblHSDescription.Name = "lblHSDescription";
            this.lblHSDescription.Size = new System.Drawing.Size(86, 16);
            this.lblHSDescription.TabIndex = 637;
            this.lblHSDescription.Text = "海关申报品名";
            // 
            // lblFlag_Tax
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextVAlignAsString = "Middle";
            this.lblFlag_Tax.Appearance = appearance17;
            this.lblFlag_Tax.AutoSize = true;
            this.lblFlag_Tax.Location = new System.Drawing.Point(641, 216);
            this.lblFlag_Tax.Name = "lblFlag_Tax";
            this.lblFlag_Tax.Size = new System.Drawing.Size(86, 16);
            this.lblFlag_Tax.TabIndex = 636;
            this.lblFlag_Tax.Text = "征税要求标记";
            // 
            // lblFlag_Important
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextVAlignAsString = "Middle";
            this.lblFlag_Important.Appearance = appearance18;
            this.lblFlag_Important.AutoSize = true;
            this.lblFlag_Important.Location = new System.Drawing.Point(342, 216);
            this.lblFlag_Important.Name = "lblFlag_Important";
            this.lblFlag_Important.Size = new System.Drawing.Size(86, 16);
            this.lblFlag_Important.TabIndex = 635;
            this.lblFlag_Important.Text = "重点审价标记";
            // 
            // lblFlag_Supervise
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextVAlignAsString = "Middle";
            this.lblFlag_Supervise.Appearance = appearance19;
            this.lblFlag_Supervise.AutoSize = true;
            this.lblFlag_Supervise.Location = new System.Drawing.Point(44, 216);
            this.lblFlag_Supervise.Name = "lblFlag_Supervise";
            this.lblFlag_Supervise.Size = new System.Drawing.Size(86, 16);
            this.lblFlag_Supervise.TabIndex = 634;
            this.lblFlag_Supervise.Text = "监管要求标记";
            // 
            // lblHSDeclEleVer
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextVAlignAsString = "Middle";
            this.lblHSDeclEleVer.Appearance = appearance20;
            this.lblHSDeclEleVer.AutoSize = true;
            this.lblHSDeclEleVer.Location = new System.Drawing.Point(658, 130);
            this.lblHSDeclEleVer.Name = "lblHSDeclEleVer";
            this.lblHSDeclEleVer.Size = new System.Drawing.Size(127, 16);
            this.lblHSDeclEleVer.TabIndex = 640;
            this.lblHSDeclEleVer.Text = "海关申报要素版本号";
            // 
            // lblHSNo
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextVAlignAsString = "Middle";
            this.lblHSNo.Appearance = appearance21;
            this.lblHSNo.AutoSize = true;
            this.lblHSNo.Location = new System.Drawing.Point(71, 130);
            this.lblHSNo.Name = "lblHSNo";
            this.lblHSNo.Size = new System.Drawing.Size(59, 16);
            this.lblHSNo.TabIndex = 632;
            this.lblHSNo.Text = "税则号列";
            // 
            // infoHSDeclEle
            // 
            this.infoHSDeclEle.Location = new System.Drawing.Point(136, 183);
            this.infoHSDeclEle.Name = "infoHSDeclEle";
            this.infoHSDeclEle.ReadOnly = true;
            this.infoHSDeclEle.Size = new System.Drawing.Size(798, 23);
            this.infoHSDeclEle.TabIndex = 617;
            // 
            // lblHSDeclEle
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextVAlignAsString = "Middle";
            this.lblHSDeclEle.Appearance = appearance22;
            this.lblHSDeclEle.AutoSize = true;
            this.lblHSDeclEle.Location = new System.Drawing.Point(44, 187);
            this.lblHSDeclEle.Name = "lblHSDeclEle";
            this.lblHSDeclEle.Size = new System.Drawing.Size(86, 16);
            this.lblHSDeclEle.TabIndex = 622;
            this.lblHSDeclEle.Text = "海关申报要素";
            // 
            // utlPnlDeclEles
            // 
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.lblHSDeclEle14);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.lblHSDeclEle12);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.lblHSDeclEle10);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.lblHSDeclEle8);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.lblHSDeclEle6);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.lblHSDeclEle4);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.lblHSDeclEle2);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleText14);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleText12);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleText10);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleText8);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleText6);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleText4);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleText2);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleName14);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleName12);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleName10);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleName8);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleName6);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleName4);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleName2);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.lblHSDeclEle15);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.lblHSDeclEle13);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.lblHSDeclEle11);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.lblHSDeclEle9);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.lblHSDeclEle7);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.lblHSDeclEle5);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.lblHSDeclEle3);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.lblHSDeclEle1);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleText15);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleText13);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleText11);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleText9);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleText7);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleText5);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleText3);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleText1);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleName15);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleName13);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleName11);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleName9);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleName7);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleName5);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleName3);
            this.utlPnlDeclEles.ClientArea.Controls.Add(this.infoHSDeclEleName1);
            this.utlPnlDeclEles.Location = new System.Drawing.Point(55, 238);
            this.utlPnlDeclEles.Name = "utlPnlDeclEles";
            this.utlPnlDeclEles.Size = new System.Drawing.Size(882, 241);
            this.utlPnlDeclEles.TabIndex = 652;
            // 
            // lblHSDeclEle14
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextVAlignAsString = "Middle";
            this.lblHSDeclEle14.Appearance = appearance23;
            this.lblHSDeclEle14.AutoSize = true;
            this.lblHSDeclEle14.Location = new System.Drawing.Point(443, 186);
            this.lblHSDeclEle14.Name = "lblHSDeclEle14";
            this.lblHSDeclEle14.Size = new System.Drawing.Size(72, 16);
            this.lblHSDeclEle14.TabIndex = 667;
            this.lblHSDeclEle14.Text = "申报要素14";
            // 
            // lblHSDeclEle12
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextVAlignAsString = "Middle";
            this.lblHSDeclEle12.Appearance = appearance24;
            this.lblHSDeclEle12.AutoSize = true;
            this.lblHSDeclEle12.Location = new System.Drawing.Point(443, 157);
            this.lblHSDeclEle12.Name = "lblHSDeclEle12";
            this.lblHSDeclEle12.Size = new System.Drawing.Size(72, 16);
            this.lblHSDeclEle12.TabIndex = 666;
            this.lblHSDeclEle12.Text = "申报要素12";
            // 
            // lblHSDeclEle10
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextVAlignAsString = "Middle";
            this.lblHSDeclEle10.Appearance = appearance25;
            this.lblHSDeclEle10.AutoSize = true;
            this.lblHSDeclEle10.Location = new System.Drawing.Point(443, 128);
            this.lblHSDeclEle10.Name = "lblHSDeclEle10";
            this.lblHSDeclEle10.Size = new System.Drawing.Size(72, 16);
            this.lblHSDeclEle10.TabIndex = 665;
            this.lblHSDeclEle10.Text = "申报要素10";
            // 
            // lblHSDeclEle8
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.TextVAlignAsString = "Middle";
            this.lblHSDeclEle8.Appearance = appearance26;
            this.lblHSDeclEle8.AutoSize = true;
            this.lblHSDeclEle8.Location = new System.Drawing.Point(449, 99);
            this.lblHSDeclEle8.Name = "lblHSDeclEle8";
            this.lblHSDeclEle8.Size = new System.Drawing.Size(66, 16);
            this.lblHSDeclEle8.TabIndex = 664;
            this.lblHSDeclEle8.Text = "申报要素8";
            // 
            // lblHSDeclEle6
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.TextVAlignAsString = "Middle";
            this.lblHSDeclEle6.Appearance = appearance27;
            this.lblHSDeclEle6.AutoSize = true;
            this.lblHSDeclEle6.Location = new System.Drawing.Point(449, 70);
            this.lblHSDeclEle6.Name = "lblHSDeclEle6";
            this.lblHSDeclEle6.Size = new System.Drawing.Size(66, 16);
            this.lblHSDeclEle6.TabIndex = 663;
            this.lblHSDeclEle6.Text = "申报要素6";
            // 
            // lblHSDeclEle4
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.TextVAlignAsString = "Middle";
            this.lblHSDeclEle4.Appearance = appearance28;
            this.lblHSDeclEle4.AutoSize = true;
            this.lblHSDeclEle4.Location = new System.Drawing.Point(449, 41);
            this.lblHSDeclEle4.Name = "lblHSDeclEle4";
            this.lblHSDeclEle4.Size = new System.Drawing.Size(66, 16);
            this.lblHSDeclEle4.TabIndex = 662;
            this.lblHSDeclEle4.Text = "申报要素4";
            // 
            // lblHSDeclEle2
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.TextVAlignAsString = "Middle";
            this.lblHSDeclEle2.Appearance = appearance29;
            this.lblHSDeclEle2.AutoSize = true;
            this.lblHSDeclEle2.Location = new System.Drawing.Point(449, 12);
            this.lblHSDeclEle2.Name = "lblHSDeclEle2";
            this.lblHSDeclEle2.Size = new System.Drawing.Size(66, 16);
            this.lblHSDeclEle2.TabIndex = 661;
            this.lblHSDeclEle2.Text = "申报要素2";
            // 
            // infoHSDeclEleText14
            // 
            this.infoHSDeclEleText14.Location = new System.Drawing.Point(709, 182);
            this.infoHSDeclEleText14.Name = "infoHSDeclEleText14";
            this.infoHSDeclEleText14.ReadOnly = true;
            this.infoHSDeclEleText14.Size = new System.Drawing.Size(170, 23);
            this.infoHSDeclEleText14.TabIndex = 659;
            // 
            // infoHSDeclEleText12
            // 
            this.infoHSDeclEleText12.Location = new System.Drawing.Point(709, 153);
            this.infoHSDeclEleText12.Name = "infoHSDeclEleText12";
            this.infoHSDeclEleText12.ReadOnly = true;
            this.infoHSDeclEleText12.Size = new System.Drawing.Size(170, 23);
            this.infoHSDeclEleText12.TabIndex = 658;
            // 
            // infoHSDeclEleText10
            // 
            this.infoHSDeclEleText10.Location = new System.Drawing.Point(709, 124);
            this.infoHSDeclEleText10.Name = "infoHSDeclEleText10";
            this.infoHSDeclEleText10.ReadOnly = true;
            this.infoHSDeclEleText10.Size = new System.Drawing.Size(170, 23);
            this.infoHSDeclEleText10.TabIndex = 660;
            // 
            // infoHSDeclEleText8
            // 
            this.infoHSDeclEleText8.Location = new System.Drawing.Point(709, 95);
            this.infoHSDeclEleText8.Name = "infoHSDeclEleText8";
            this.infoHSDeclEleText8.ReadOnly = true;
            this.infoHSDeclEleText8.Size = new System.Drawing.Size(170, 23);
            this.infoHSDeclEleText8.TabIndex = 647;
            // 
            // infoHSDeclEleText6
            // 
            this.infoHSDeclEleText6.Location = new System.Drawing.Point(709, 66);
            this.infoHSDeclEleText6.Name = "infoHSDeclEleText6";
            this.infoHSDeclEleText6.ReadOnly = true;
            this.infoHSDeclEleText6.Size = new System.Drawing.Size(170, 23);
            this.infoHSDeclEleText6.TabIndex = 655;
            // 
            // infoHSDeclEleText4
            // 
            this.infoHSDeclEleText4.Location = new System.Drawing.Point(709, 37);
            this.infoHSDeclEleText4.Name = "infoHSDeclEleText4";
            this.infoHSDeclEleText4.ReadOnly = true;
            this.infoHSDeclEleText4.Size = new System.Drawing.Size(170, 23);
            this.infoHSDeclEleText4.TabIndex = 654;
            // 
            // infoHSDeclEleText2
            // 
            this.infoHSDeclEleText2.Location = new System.Drawing.Point(709, 8);
            this.infoHSDeclEleText2.Name = "infoHSDeclEleText2";
            this.infoHSDeclEleText2.ReadOnly = true;
            this.infoHSDeclEleText2.Size = new System.Drawing.Size(170, 23);
            this.infoHSDeclEleText2.TabIndex = 653;
            // 
            // infoHSDeclEleName14
            // 
            this.infoHSDeclEleName14.Location = new System.Drawing.Point(521, 182);
            this.infoHSDeclEleName14.Name = "infoHSDeclEleName14";
            this.infoHSDeclEleName14.ReadOnly = true;
            this.infoHSDeclEleName14.Size = new System.Drawing.Size(182, 23);
            this.infoHSDeclEleName14.TabIndex = 652;
            // 
            // infoHSDeclEleName12
            // 
            this.infoHSDeclEleName12.Location = new System.Drawing.Point(521, 153);
            this.infoHSDeclEleName12.Name = "infoHSDeclEleName12";
            this.infoHSDeclEleName12.ReadOnly = true;
            this.infoHSDeclEleName12.Size = new System.Drawing.Size(182, 23);
            this.infoHSDeclEleName12.TabIndex = 651;
            // 
            // infoHSDeclEleName10
            // 
            this.infoHSDeclEleName10.Location = new System.Drawing.Point(521, 124);
            this.infoHSDeclEleName10.Name = "infoHSDeclEleName10";
            this.infoHSDeclEleName10.ReadOnly = true;
            this.infoHSDeclEleName10.Size = new System.Drawing.Size(182, 23);
            this.infoHSDeclEleName10.TabIndex = 650;
            // 
            // infoHSDeclEleName8
            // 
            this.infoHSDeclEleName8.Location = new System.Drawing.Point(521, 95);
            this.infoHSDeclEleName8.Name = "infoHSDeclEleName8";
            this.infoHSDeclEleName8.ReadOnly = true;
            this.infoHSDeclEleName8.Size = new System.Drawing.Size(182, 23);
            this.infoHSDeclEleName8.TabIndex = 649;
            // 
            // infoHSDeclEleName6
            // 
            this.infoHSDeclEleName6.Location = new System.Drawing.Point(521, 66);
            this.infoHSDeclEleName6.Name = "infoHSDeclEleName6";
            this.infoHSDeclEleName6.ReadOnly = true;
            this.infoHSDeclEleName6.Size = new System.Drawing.Size(182, 23);
            this.infoHSDeclEleName6.TabIndex = 648;
            // 
            // infoHSDeclEleName4
            // 
            this.infoHSDeclEleName4.Location = new System.Drawing.Point(521, 37);
            this.infoHSDeclEleName4.Name = "infoHSDeclEleName4";
            this.infoHSDeclEleName4.ReadOnly = true;
            this.infoHSDeclEleName4.Size = new System.Drawing.Size(182, 23);
            this.infoHSDeclEleName4.TabIndex = 656;
            // 
            // infoHSDeclEleName2
            // 
            this.infoHSDeclEleName2.Location = new System.Drawing.Point(521, 8);
            this.infoHSDeclEleName2.Name = "infoHSDeclEleName2";
            this.infoHSDeclEleName2.ReadOnly = true;
            this.infoHSDeclEleName2.Size = new System.Drawing.Size(182, 23);
            this.infoHSDeclEleName2.TabIndex = 657;
            // 
            // lblHSDeclEle15
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextVAlignAsString = "Middle";
            this.lblHSDeclEle15.Appearance = appearance30;
            this.lblHSDeclEle15.AutoSize = true;
            this.lblHSDeclEle15.Location = new System.Drawing.Point(3, 215);
            this.lblHSDeclEle15.Name = "lblHSDeclEle15";
            this.lblHSDeclEle15.Size = new System.Drawing.Size(72, 16);
            this.lblHSDeclEle15.TabIndex = 646;
            this.lblHSDeclEle15.Text = "申报要素15";
            // 
            // lblHSDeclEle13
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.TextVAlignAsString = "Middle";
            this.lblHSDeclEle13.Appearance = appearance31;
            this.lblHSDeclEle13.AutoSize = true;
            this.lblHSDeclEle13.Location = new System.Drawing.Point(3, 186);
            this.lblHSDeclEle13.Name = "lblHSDeclEle13";
            this.lblHSDeclEle13.Size = new System.Drawing.Size(72, 16);
            this.lblHSDeclEle13.TabIndex = 645;
            this.lblHSDeclEle13.Text = "申报要素13";
            // 
            // lblHSDeclEle11
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextVAlignAsString = "Middle";
            this.lblHSDeclEle11.Appearance = appearance32;
            this.lblHSDeclEle11.AutoSize = true;
            this.lblHSDeclEle11.Location = new System.Drawing.Point(3, 157);
            this.lblHSDeclEle11.Name = "lblHSDeclEle11";
            this.lblHSDeclEle11.Size = new System.Drawing.Size(72, 16);
            this.lblHSDeclEle11.TabIndex = 644;
            this.lblHSDeclEle11.Text = "申报要素11";
            // 
            // lblHSDeclEle9
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextVAlignAsString = "Middle";
            this.lblHSDeclEle9.Appearance = appearance33;
            this.lblHSDeclEle9.AutoSize = true;
            this.lblHSDeclEle9.Location = new System.Drawing.Point(9, 128);
            this.lblHSDeclEle9.Name = "lblHSDeclEle9";
            this.lblHSDeclEle9.Size = new System.Drawing.Size(66, 16);
            this.lblHSDeclEle9.TabIndex = 643;
            this.lblHSDeclEle9.Text = "申报要素9";
            // 
            // lblHSDeclEle7
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.TextVAlignAsString = "Middle";
            this.lblHSDeclEle7.Appearance = appearance34;
            this.lblHSDeclEle7.AutoSize = true;
            this.lblHSDeclEle7.Location = new System.Drawing.Point(9, 99);
            this.lblHSDeclEle7.Name = "lblHSDeclEle7";
            this.lblHSDeclEle7.Size = new System.Drawing.Size(66, 16);
            this.lblHSDeclEle7.TabIndex = 642;
            this.lblHSDeclEle7.Text = "申报要素7";
            // 
            // lblHSDeclEle5
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.TextVAlignAsString = "Middle";
            this.lblHSDeclEle5.Appearance = appearance35;
            this.lblHSDeclEle5.AutoSize = true;
            this.lblHSDeclEle5.Location = new System.Drawing.Point(9, 70);
            this.lblHSDeclEle5.Name = "lblHSDeclEle5";
            this.lblHSDeclEle5.Size = new System.Drawing.Size(66, 16);
            this.lblHSDeclEle5.TabIndex = 641;
            this.lblHSDeclEle5.Text = "申报要素5";
            // 
            // lblHSDeclEle3
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.TextVAlignAsString = "Middle";
            this.lblHSDeclEle3.Appearance = appearance36;
            this.lblHSDeclEle3.AutoSize = true;
            this.lblHSDeclEle3.Location = new System.Drawing.Point(9, 41);
            this.lblHSDeclEle3.Name = "lblHSDeclEle3";
            this.lblHSDeclEle3.Size = new System.Drawing.Size(66, 16);
            this.lblHSDeclEle3.TabIndex = 640;
            this.lblHSDeclEle3.Text = "申报要素3";
            // 
            // lblHSDeclEle1
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.TextVAlignAsString = "Middle";
            this.lblHSDeclEle1.Appearance = appearance37;
            this.lblHSDeclEle1.AutoSize = true;
            this.lblHSDeclEle1.Location = new System.Drawing.Point(9, 12);
            this.lblHSDeclEle1.Name = "lblHSDeclEle1";
            this.lblHSDeclEle1.Size = new System.Drawing.Size(66, 16);
            this.lblHSDeclEle1.TabIndex = 639;
            this.lblHSDeclEle1.Text = "申报要素1";
            // 
            // infoHSDeclEleText15
            // 
            this.infoHSDeclEleText15.Location = new System.Drawing.Point(269, 211);
            this.infoHSDeclEleText15.Name = "infoHSDeclEleText15";
            this.infoHSDeclEleText15.ReadOnly = true;
            this.infoHSDeclEleText15.Size = new System.Drawing.Size(168, 23);
            this.infoHSDeclEleText15.TabIndex = 637;
            // 
            // infoHSDeclEleText13
            // 
            this.infoHSDeclEleText13.Location = new System.Drawing.Point(269, 182);
            this.infoHSDeclEleText13.Name = "infoHSDeclEleText13";
            this.infoHSDeclEleText13.ReadOnly = true;
            this.infoHSDeclEleText13.Size = new System.Drawing.Size(168, 23);
            this.infoHSDeclEleText13.TabIndex = 636;
            // 
            // infoHSDeclEleText11
            // 
            this.infoHSDeclEleText11.Location = new System.Drawing.Point(269, 153);
            this.infoHSDeclEleText11.Name = "infoHSDeclEleText11";
            this.infoHSDeclEleText11.ReadOnly = true;
            this.infoHSDeclEleText11.Size = new System.Drawing.Size(168, 23);
            this.infoHSDeclEleText11.TabIndex = 635;
            // 
            // infoHSDeclEleText9
            // 
            this.infoHSDeclEleText9.Location = new System.Drawing.Point(269, 124);
            this.infoHSDeclEleText9.Name = "infoHSDeclEleText9";
            this.infoHSDeclEleText9.ReadOnly = true;
            this.infoHSDeclEleText9.Size = new System.Drawing.Size(168, 23);
            this.infoHSDeclEleText9.TabIndex = 623;
            // 
            // infoHSDeclEleText7
            // 
            this.infoHSDeclEleText7.Location = new System.Drawing.Point(269, 95);
            this.infoHSDeclEleText7.Name = "infoHSDeclEleText7";
            this.infoHSDeclEleText7.ReadOnly = true;
            this.infoHSDeclEleText7.Size = new System.Drawing.Size(168, 23);
            this.infoHSDeclEleText7.TabIndex = 633;
            // 
            // infoHSDeclEleText5
            // 
            this.infoHSDeclEleText5.Location = new System.Drawing.Point(269, 66);
            this.infoHSDeclEleText5.Name = "infoHSDeclEleText5";
            this.infoHSDeclEleText5.ReadOnly = true;
            this.infoHSDeclEleText5.Size = new System.Drawing.Size(168, 23);
            this.infoHSDeclEleText5.TabIndex = 632;
            // 
            // infoHSDeclEleText3
            // 
            this.infoHSDeclEleText3.Location = new System.Drawing.Point(269, 37);
            this.infoHSDeclEleText3.Name = "infoHSDeclEleText3";
            this.infoHSDeclEleText3.ReadOnly = true;
            this.infoHSDeclEleText3.Size = new System.Drawing.Size(168, 23);
            this.infoHSDeclEleText3.TabIndex = 631;
            // 
            // infoHSDeclEleText1
            // 
            this.infoHSDeclEleText1.Location = new System.Drawing.Point(269, 8);
            this.infoHSDeclEleText1.Name = "infoHSDeclEleText1";
            this.infoHSDeclEleText1.ReadOnly = true;
            this.infoHSDeclEleText1.Size = new System.Drawing.Size(168, 23);
            this.infoHSDeclEleText1.TabIndex = 630;
            // 
            // infoHSDeclEleName15
            // 
            this.infoHSDeclEleName15.Location = new System.Drawing.Point(81, 211);
            this.infoHSDeclEleName15.Name = "infoHSDeclEleName15";
            this.infoHSDeclEleName15.ReadOnly = true;
            this.infoHSDeclEleName15.Size = new System.Drawing.Size(182, 23);
            this.infoHSDeclEleName15.TabIndex = 629;
            // 
            // infoHSDeclEleName13
            // 
            this.infoHSDeclEleName13.Location = new System.Drawing.Point(81, 182);
            this.infoHSDeclEleName13.Name = "infoHSDeclEleName13";
            this.infoHSDeclEleName13.ReadOnly = true;
            this.infoHSDeclEleName13.Size = new System.Drawing.Size(182, 23);
            this.infoHSDeclEleName13.TabIndex = 628;
            // 
            // infoHSDeclEleName11
            // 
            this.infoHSDeclEleName11.Location = new System.Drawing.Point(81, 153);
            this.infoHSDeclEleName11.Name = "infoHSDeclEleName11";
            this.infoHSDeclEleName11.ReadOnly = true;
            this.infoHSDeclEleName11.Size = new System.Drawing.Size(182, 23);
            this.infoHSDeclEleName11.TabIndex = 627;
            // 
            // infoHSDeclEleName9
            // 
            this.infoHSDeclEleName9.Location = new System.Drawing.Point(81, 124);
            this.infoHSDeclEleName9.Name = "infoHSDeclEleName9";
            this.infoHSDeclEleName9.ReadOnly = true;
            this.infoHSDeclEleName9.Size = new System.Drawing.Size(182, 23);
            this.infoHSDeclEleName9.TabIndex = 626;
            // 
            // infoHSDeclEleName7
            // 
            this.infoHSDeclEleName7.Location = new System.Drawing.Point(81, 95);
            this.infoHSDeclEleName7.Name = "infoHSDeclEleName7";
            this.infoHSDeclEleName7.ReadOnly = true;
            this.infoHSDeclEleName7.Size = new System.Drawing.Size(182, 23);
            this.infoHSDeclEleName7.TabIndex = 625;
            // 
            // infoHSDeclEleName5
            // 
            this.infoHSDeclEleName5.Location = new System.Drawing.Point(81, 66);
            this.infoHSDeclEleName5.Name = "infoHSDeclEleName5";
            this.infoHSDeclEleName5.ReadOnly = true;
            this.infoHSDeclEleName5.Size = new System.Drawing.Size(182, 23);
            this.infoHSDeclEleName5.TabIndex = 624;
            // 
            // infoHSDeclEleName3
            // 
            this.infoHSDeclEleName3.Location = new System.Drawing.Point(81, 37);
            this.infoHSDeclEleName3.Name = "infoHSDeclEleName3";
            this.infoHSDeclEleName3.ReadOnly = true;
            this.infoHSDeclEleName3.Size = new System.Drawing.Size(182, 23);
            this.infoHSDeclEleName3.TabIndex = 638;
            // 
            // infoHSDeclEleName1
            // 
            this.infoHSDeclEleName1.Location = new System.Drawing.Point(81, 8);
            this.infoHSDeclEleName1.Name = "infoHSDeclEleName1";
            this.infoHSDeclEleName1.ReadOnly = true;
            this.infoHSDeclEleName1.Size = new System.Drawing.Size(182, 23);
            this.infoHSDeclEleName1.TabIndex = 634;
            // 
            // frmProductHSDeclElementsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 544);
            this.Name = "frmProductHSDeclElementsEdit";
            this.Text = "编辑产品海关申报要素";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoIsPreCIQInspect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoIsDistribution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSpec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoENName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSKU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCNName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerPinyin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProductID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleVer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFlag_Tax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFlag_Important)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFlag_Supervise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100UnitToUnit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoUnit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info100UnitToUnit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEle)).EndInit();
            this.utlPnlDeclEles.ClientArea.ResumeLayout(false);
            this.utlPnlDeclEles.ClientArea.PerformLayout();
            this.utlPnlDeclEles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSDeclEleName1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoIsPreCIQInspect;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoIsDistribution;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSpec;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoBrand;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCategory;
        private Infragistics.Win.Misc.UltraLabel lblCustomerPinyin;
        private Infragistics.Win.Misc.UltraLabel lblSKU;
        private Infragistics.Win.Misc.UltraLabel lblENName;
        private Infragistics.Win.Misc.UltraLabel lblCNName;
        private Infragistics.Win.Misc.UltraLabel lblCustomerName;
        private Infragistics.Win.Misc.UltraLabel lblCustomerID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoENName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoSKU;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCNName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerPinyin;
        private Infragistics.Win.Misc.UltraLabel lblIsPreCIQInspect;
        private Infragistics.Win.Misc.UltraLabel lblIsDistribution;
        private Infragistics.Win.Misc.UltraLabel lblSpec;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerName;
        private Infragistics.Win.Misc.UltraLabel lblBrand;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerID;
        private Infragistics.Win.Misc.UltraLabel lblCategory;
        private Infragistics.Win.Misc.UltraLabel lblProductID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoProductID;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoHSDeclEleVer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFlag_Tax;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFlag_Important;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoFlag_Supervise;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDescription;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor info100UnitToUnit2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoUnit2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoUnit1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor info100UnitToUnit1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSNo;
        private Infragistics.Win.Misc.UltraLabel lbl100UnitToUnit2;
        private Infragistics.Win.Misc.UltraLabel lbl100UnitToUnit1;
        private Infragistics.Win.Misc.UltraLabel lblHSDescription;
        private Infragistics.Win.Misc.UltraLabel lblFlag_Tax;
        private Infragistics.Win.Misc.UltraLabel lblFlag_Important;
        private Infragistics.Win.Misc.UltraLabel lblFlag_Supervise;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEleVer;
        private Infragistics.Win.Misc.UltraLabel lblHSNo;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEle;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEle;
        private Infragistics.Win.Misc.UltraPanel utlPnlDeclEles;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEle14;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEle12;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEle10;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEle8;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEle6;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEle4;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEle2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleText14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleText12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleText10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleText8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleText6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleText4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleText2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleName14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleName12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleName10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleName8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleName6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleName4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleName2;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEle15;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEle13;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEle11;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEle9;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEle7;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEle5;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEle3;
        private Infragistics.Win.Misc.UltraLabel lblHSDeclEle1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleText15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleText13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleText11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleText9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleText7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleText5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleText3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleText1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleName15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleName13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleName11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleName9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleName7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleName5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleName3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSDeclEleName1;
    }
}
