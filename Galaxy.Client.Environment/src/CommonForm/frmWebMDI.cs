/*
 * Shows one web page in a child window. The URL serves as the caption until the page reports a
 * title, navigation starts in Load rather than in the constructor, and any non-empty document
 * title replaces the caption.
 */
using System;
using System.Windows.Forms;

namespace Galaxy.Client.Environment.CommonForm
{
    /// <summary>
    /// 网页子窗体：命令 cmd://http... 在主窗体中打开的网页
    /// </summary>
    public class frmWebMDI : Form
    {
        private WebBrowser webBrowser;
        private string _strUrl;

        public frmWebMDI(string strUrl)
        {
            InitializeComponent();
            _strUrl = strUrl;
            this.Text = strUrl;
        }

        private void frmWebMDI_Load(object sender, EventArgs e)
        {
            webBrowser.Navigate(_strUrl);
        }

        private void webBrowser_DocumentTitleChanged(object sender, EventArgs e)
        {
            // An empty title is ignored, so pages without one keep the last caption.
            if (webBrowser.DocumentTitle != string.Empty)
            {
                this.Text = webBrowser.DocumentTitle;
            }
        }

        private void InitializeComponent()
        {
            this.webBrowser = new WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.DocumentTitleChanged += new EventHandler(this.webBrowser_DocumentTitleChanged);
            // 
            // frmWebMDI
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.webBrowser);
            this.Name = "frmWebMDI";
            this.Load += new EventHandler(this.frmWebMDI_Load);
            this.ResumeLayout(false);
        }
    }
}
