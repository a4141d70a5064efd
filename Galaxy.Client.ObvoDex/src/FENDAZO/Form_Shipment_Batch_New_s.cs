/*
 * Shows a modal MDI window that opens one shipment editor per file name, handing each the same
 * query object and bill category. The constructor stores its inputs and blocks in ShowDialog; the
 * Shown event then builds the editors as tabs of the tabbed MDI manager, and its TabClosed event
 * closes the window once no tab remains.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabbedMdi;
using static Galaxy.Client.Smart.DBPisces;

namespace Galaxy.Client.ObvoDex.FENDAZO
{
    public class Form_Shipment_Batch_New_s : Form
    {
        private QueryBYID Q;
        /// <summary>
        /// A null array makes the foreach in Show_One throw.
        /// </summary>
        String[] _fns;
        private IContainer components;
        private UltraTabbedMdiManager ultraTabbedMdiManager1;
        string _BillCategory = string.Empty;

        public Form_Shipment_Batch_New_s(string[] fns, QueryBYID _Query,string BillCategory)
        {
            _fns = fns;
            Q = _Query;
            _BillCategory = BillCategory;
            InitializeComponent();
            // Construction blocks here until the dialog closes, so every field must be set first.
            ShowDialog();
        }

        private void Show_One()
        {
            // One tabbed editor per file. An empty array opens none, and the window then stays
            // until closed by hand.
            foreach (string s in _fns)
            {
                Form_Shipment_Batch_New f = new Form_Shipment_Batch_New(s, Q, _BillCategory);
                // As an MDI child, the editor appears as a tab of the manager.
                f.MdiParent = this;
                f.Show();
            }
        }

        private void Form_Shipment_Batch_New_s_Shown(object sender, EventArgs e)
        {
            // Lets the empty window paint before the editors are built.
            Application.DoEvents();
            Show_One();
        }

        private void ultraTabbedMdiManager1_TabClosed(object sender, MdiTabEventArgs e)
        {
            // No tab group left means the last editor was closed.
            if (ultraTabbedMdiManager1.HasTabGroups == false)
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // This also disposes the tab manager, which was created inside this container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires both event handlers, so it must run before ShowDialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ultraTabbedMdiManager1 = new UltraTabbedMdiManager(this.components);
            ((ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.MdiParent = this;
            this.ultraTabbedMdiManager1.ViewStyle = ViewStyle.Office2007;
            this.ultraTabbedMdiManager1.TabClosed += new MdiTabEventHandler(this.ultraTabbedMdiManager1_TabClosed);
            // 
            // Form_Shipment_Batch_New_s
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1192, 673);
            this.IsMdiContainer = true;
            this.Name = "Form_Shipment_Batch_New_s";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "分运单";
            this.Shown += new EventHandler(this.Form_Shipment_Batch_New_s_Shown);
            ((ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
