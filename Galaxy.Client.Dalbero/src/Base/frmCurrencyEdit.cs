/*
 * Shows an empty form, 593 by 428 client pixels, whose only code sets its layout and disposes its
 * component container.
 */
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Dalbero.Common;

namespace Galaxy.Client.Dalbero.Base
{
	public class frmCurrencyEdit : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		public frmCurrencyEdit()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only when disposing is true, meaning an explicit
			// Dispose call; the finalizer path goes straight to the base form.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// frmCurrencyEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(593, 428);
			this.Name = "frmCurrencyEdit";
			this.Text = "frmCurrencyEdit";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
