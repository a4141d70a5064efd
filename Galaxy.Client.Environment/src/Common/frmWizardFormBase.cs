/*
 * Provides a wizard form base with Prev, Next and Close buttons docked at the bottom. InitForm
 * hands the subclass's tab control and these buttons to WizardHelper, which raises OnNextPage
 * before leaving a page. Subclasses override OnNextPage to validate a page and can keep the user
 * on it.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

namespace Galaxy.Client.Environment.Common
{
    /// <summary>
    /// 向导窗体基类：底部有“上一步/下一步/关闭”按钮，子类在 InitializeComponent 后调用 InitForm(标签页, 完成图片)，
    /// 离开一页前调用 OnNextPage（isContinue 为 false 时留在本页），最后一页显示完成图片。
    /// </summary>
    public class frmWizardFormBase : frmFormBase
    {
        private Panel pnlButtons;
        private Button btnPrev;
        private Button btnNext;
        private Button btnClose;

        /// <summary>
        /// Null until InitForm runs, so the Wizard property returns null before then.
        /// </summary>
        private WizardHelper _thisWizard;

        public frmWizardFormBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 向导助手（设置提交页、跳过页）
        /// </summary>
        protected WizardHelper Wizard
        {
            get { return _thisWizard; }
        }

        /// <summary>
        /// 以 tabControl 的各页为向导步骤，picOK 为完成页的图片
        /// </summary>
        protected void InitForm(UltraTabControl tabControl, PictureBox picOK)
        {
            _thisWizard = new WizardHelper(this, tabControl, btnPrev, btnNext, btnClose);
            _thisWizard.OnNextPage += new WizardHelperEventHandler(OnNextPage);
            if (picOK != null)
            {
                // picOK is optional; passing null skips setting the finish image.
                picOK.Image = Properties.Resources.Check;
            }
        }

        /// <summary>
        /// 离开第 nTabIndex 页时调用；isContinue 设为 false 则留在本页
        /// </summary>
        protected virtual void OnNextPage(int nTabIndex, ref bool isContinue)
        {
        }

        private void InitializeComponent()
        {
            this.pnlButtons = new Panel();
            this.btnPrev = new Button();
            this.btnNext = new Button();
            this.btnClose = new Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPrev.Location = new Point(160, 18);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new Size(95, 25);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnNext.Location = new Point(265, 18);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(95, 25);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Location = new Point(377, 18);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(95, 25);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnPrev);
            this.pnlButtons.Controls.Add(this.btnNext);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(484, 60);
            // 
            // frmWizardFormBase
            // 
            this.ClientSize = new Size(484, 362);
            this.Controls.Add(this.pnlButtons);
            this.Name = "frmWizardFormBase";
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
