/*
 * Shows a dialog that collects a start and end tracking number for one of four courier formats,
 * checks the range, and passes it with the constructor's XML string to a stored procedure. The
 * constructor builds the controls, wires the event handlers, stores the XML and selects the
 * TELLERA option. Clicking an option resets both boxes to that format's length, and filling the
 * start box moves focus to the end box. The OK button runs AllocateNO, which calls CheckNo to fill
 * the shared no1, no2 and category fields before the procedure reads them.
 */
namespace Galaxy.Client.TELLERA
{
    using Base = Galaxy.Client.Smart.Base;
    using Galaxy.Client.Smart;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmTELLERANoAllocateHelper : frmHelper
    {
        private IContainer components;
        private string category = "";
        /// <summary>
        /// Trimmed start and end numbers, refreshed from the text boxes on every CheckNo call.
        /// </summary>
        private string no1 = "";
        private string no2 = "";
        private string idxml = "";
        private Label label1;
        private Label label2;
        private Label label3;
        private UltraTextEditor infoNo1;
        private UltraTextEditor infoNo2;
        private RadioButton optTELLERA;
        private RadioButton optSF;
        private RadioButton optYT10;
        private RadioButton optYT12;

        public frmTELLERANoAllocateHelper(string idxml)
        {
            this.InitializeComponent();
            this.InitEvent();
            // The handlers wired above read idxml only when OK is clicked, so storing it after
            // InitEvent is sufficient.
            this.idxml = idxml;
            // Setting Checked in code raises no Click event, so the box lengths stay at the
            // designer value of 13, which already matches TELLERA.
            this.optTELLERA.Checked = true;
            base.HelperInfo = "为选定的邮件分配编号";
        }

        /// <summary>
        /// Validation must run before the procedure call: CheckNo fills no1, no2 and category, and
        /// any rule failure throws so nothing is stored and the dialog stays open.
        /// </summary>
        private void AllocateNO()
        {
            try
            {
                this.CheckNo();
                // idxml is passed unchanged as the procedure's XML argument; the range is the
                // inclusive pair no1..no2 checked above.
                SQL.ExecProc2("tellera.p_TELLERA_AllocateNo3", new string[] { "@emsno1", "@emsno2", "@category", "@xmldata" }, new string[] { this.no1, this.no2, this.category, this.idxml });
                Base.ShowInfo("分配完成");
                // Setting DialogResult closes the modal dialog; it is reached only when the
                // procedure call did not throw.
                base.DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                // Procedure failures land here as well as rule failures, so DialogResult stays
                // unset and the user can correct the input and retry.
                Base.ShowError(exception);
            }
        }

        /// <summary>
        /// Each branch sets category before checking lengths, so a failed check can leave category
        /// changed while the procedure is not called.
        /// </summary>
        private void CheckNo()
        {
            this.no1 = this.infoNo1.Text.Trim();
            this.no2 = this.infoNo2.Text.Trim();
            if (this.optTELLERA.Checked)
            {
                this.category = "tellera";
                if (this.no1.Length != 13)
                {
                    throw new Exception("EMS起始编号必须为13位!");
                }
                if (this.no2.Length != 13)
                {
                    throw new Exception("EMS结束编号必须为13位!");
                }
                // Only the eight characters at index 2 through 9 are compared; the first two and
                // last three are ignored. For "AB00000010XYZ" to "AB00000009XYZ", 10 > 9 throws. A
                // middle that does not parse makes Convert throw, and AllocateNO shows that error.
                double num = Convert.ToDouble(this.no1.Substring(2, 8));
                if (num > Convert.ToDouble(this.no2.Substring(2, 8)))
                {
                    throw new Exception("结束编号不能小于起始编号!");
                }
            }
            else if (this.optYT10.Checked || this.optYT12.Checked)
            {
                this.category = this.optYT10.Checked ? "yt10" : "yt12";
                // The expected length follows the chosen radio button, matching the MaxLength set
                // in InitEvent.
                int num2 = this.optYT10.Checked ? 10 : 12;
                if (this.no1.Length != num2)
                {
                    throw new Exception("圆通起始编号必须为10位或12位数字!");
                }
                if (!this.isnum(this.no1))
                {
                    throw new Exception("圆通起始编号必须为数字!");
                }
                if (this.no2.Length != num2)
                {
                    throw new Exception("圆通结束编号必须为10位或12位数字!");
                }
                if (!this.isnum(this.no2))
                {
                    throw new Exception("圆通结束编号必须为数字!");
                }
                // The whole 10- or 12-digit string is compared as decimal, so leading zeros do not
                // affect order; isnum has already ensured only ASCII digits reach here.
                decimal num3 = Convert.ToDecimal(this.no1);
                // Equal numbers pass, giving a one-number range; "0000012345" to "0000012344"
                // fails because 12345 > 12344.
                if (num3 > Convert.ToDecimal(this.no2))
                {
                    throw new Exception("结束编号不能小于起始编号!");
                }
            }
            else
            {
                if (!this.optSF.Checked)
                {
                    // Reached only if no courier option is checked.
                    throw new Exception("格式无效 !");
                }
                this.category = "sf";
                if (this.no1.Length != 12)
                {
                    throw new Exception("顺丰起始编号必须为12位数字 !");
                }
                if (!this.isnum(this.no1))
                {
                    throw new Exception("顺丰起始编号必须为12位数字 !");
                }
                if (this.no2.Length != 12)
                {
                    throw new Exception("顺丰结束编号必须为12位数字 !");
                }
                if (!this.isnum(this.no2))
                {
                    throw new Exception("顺丰结束编号必须为12位数字 !");
                }
                // Twelve digits fit in decimal without loss, so the comparison is exact:
                // "000000000100" to "000000000099" throws because 100 > 99.
                decimal num4 = Convert.ToDecimal(this.no1);
                if (num4 > Convert.ToDecimal(this.no2))
                {
                    throw new Exception("结束编号不能小于起始编号!");
                }
            }
        }

        /// <summary>
        /// Returns true for an empty string; callers check the length first, so an empty value is
        /// already rejected.
        /// </summary>
        private bool isnum(string source)
        {
            for (int i = 0; i < source.Length; i++)
            {
                char ch = source[i];
                // Only ASCII '0' to '9' pass, so full-width or other Unicode digits are rejected
                // here before Convert.ToDecimal sees them.
                if ((ch < '0') || (ch > '9'))
                {
                    return false;
                }
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the null check lets this step be
            // skipped while base.Dispose still runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each courier option clears both boxes and resets MaxLength, so a number typed for one
        /// courier cannot be carried into another's length rules.
        /// </summary>
        private void InitEvent()
        {
            this.optTELLERA.Click += delegate (object b, EventArgs c) {
                // Clearing the text also raises ValueChanged, but with length 0 the focus jump
                // below does not fire.
                this.infoNo1.Text = "";
                this.infoNo2.Text = "";
                this.infoNo1.MaxLength = 13;
                this.infoNo2.MaxLength = 13;
                this.infoNo1.Focus();
            };
            this.optYT10.Click += delegate (object b, EventArgs c) {
                this.infoNo1.Text = "";
                this.infoNo2.Text = "";
                this.infoNo1.MaxLength = 10;
                this.infoNo2.MaxLength = 10;
                this.infoNo1.Focus();
            };
            this.optYT12.Click += delegate (object b, EventArgs c) {
                this.infoNo1.Text = "";
                this.infoNo2.Text = "";
                this.infoNo1.MaxLength = 12;
                this.infoNo2.MaxLength = 12;
                this.infoNo1.Focus();
            };
            this.optSF.Click += delegate (object b, EventArgs c) {
                this.infoNo1.Text = "";
                this.infoNo2.Text = "";
                this.infoNo1.MaxLength = 12;
                this.infoNo2.MaxLength = 12;
                this.infoNo1.Focus();
            };
            // Only the start box is watched; the end box has no handler, so after it fills the
            // user moves on manually.
            this.infoNo1.ValueChanged += delegate (object b, EventArgs c) {
                // Focus moves to the end box once the start box reaches the full length for the
                // chosen courier, letting a scanner or typist fill both in sequence.
                if ((this.optTELLERA.Checked && (this.infoNo1.Text.Length == 13)) || ((this.optYT10.Checked && (this.infoNo1.Text.Length == 10)) || ((this.optYT12.Checked && (this.infoNo1.Text.Length == 12)) || (this.optSF.Checked && (this.infoNo1.Text.Length == 12)))))
                {
                    this.infoNo2.Focus();
                }
            };
            // The OK button click is the only route into AllocateNO wired here; a dialog result is
            // set only on success.
            this.btnOK.Click += delegate (object b, EventArgs c) {
                this.AllocateNO();
            };
        }

        /// <summary>
        /// Lays out the controls inside the base panels and gives both boxes a MaxLength of 13,
        /// matching the TELLERA option checked by default.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.optTELLERA = new RadioButton();
            this.optYT10 = new RadioButton();
            this.label1 = new Label();
            this.infoNo1 = new UltraTextEditor();
            this.label2 = new Label();
            this.infoNo2 = new UltraTextEditor();
            this.label3 = new Label();
            this.optSF = new RadioButton();
            this.optYT12 = new RadioButton();
            this.pnlmiddle.SuspendLayout();
            ((ISupportInitialize)this.infoNo1).BeginInit();
            ((ISupportInitialize)this.infoNo2).BeginInit();
            base.SuspendLayout();
            this.pnlmiddle.Controls.Add(this.optYT12);
            this.pnlmiddle.Controls.Add(this.optSF);
            this.pnlmiddle.Controls.Add(this.label3);
            this.pnlmiddle.Controls.Add(this.optTELLERA);
            this.pnlmiddle.Controls.Add(this.label2);
            this.pnlmiddle.Controls.Add(this.optYT10);
            this.pnlmiddle.Controls.Add(this.infoNo2);
            this.pnlmiddle.Controls.Add(this.infoNo1);
            this.pnlmiddle.Controls.Add(this.label1);
            this.pnlmiddle.Location = new Point(0, 0x2a);
            this.pnlmiddle.Size = new Size(0x1ab, 0xb6);
            this.pnlmiddle.Controls.SetChildIndex(this.label1, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.infoNo1, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.infoNo2, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.optYT10, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.label2, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.optTELLERA, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.label3, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.optSF, 0);
            this.pnlmiddle.Controls.SetChildIndex(this.optYT12, 0);
            base.pnlbottom.Location = new Point(0, 0xe0);
            base.pnlbottom.Size = new Size(0x1ab, 0x22);
            base.pnltop.Size = new Size(0x1ab, 0x2a);
            this.optTELLERA.AutoSize = true;
            this.optTELLERA.Checked = true;
            this.optTELLERA.Location = new Point(0x72, 0x18);
            this.optTELLERA.Name = "optTELLERA";
            this.optTELLERA.Size = new Size(0x2d, 0x11);
            this.optTELLERA.TabIndex = 0;
            this.optTELLERA.TabStop = true;
            this.optTELLERA.Text = "TELLERA";
            this.optTELLERA.UseVisualStyleBackColor = true;
            this.optYT10.AutoSize = true;
            this.optYT10.Location = new Point(0x72, 0x2f);
            this.optYT10.Name = "optYT10";
            this.optYT10.Size = new Size(0x51, 0x11);
            this.optYT10.TabIndex = 1;
            this.optYT10.Text = "圆通(10位)";
            this.optYT10.UseVisualStyleBackColor = true;
            this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(0x1a, 0x4b);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x4a, 0x15);
            this.label1.TabIndex = 0x128;
            this.label1.Text = "起始编号";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            appearance.BackColor = Color.White;
            this.infoNo1.Appearance = appearance;
            this.infoNo1.BackColor = Color.White;
            this.infoNo1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoNo1.Location = new Point(0x67, 0x4c);
            this.infoNo1.MaxLength = 13;
            this.infoNo1.Name = "infoNo1";
            this.infoNo1.Size = new Size(0xb0, 0x16);
            this.infoNo1.TabIndex = 0x127;
            this.label2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(0x1a, 0x67);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x4a, 0x15);
            this.label2.TabIndex = 0x12a;
            this.label2.Text = "结束编号";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            appearance2.BackColor = Color.White;
            this.infoNo2.Appearance = appearance2;
            this.infoNo2.BackColor = Color.White;
            this.infoNo2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoNo2.Location = new Point(0x67, 0x68);
            this.infoNo2.MaxLength = 13;
            this.infoNo2.Name = "infoNo2";
            this.infoNo2.Size = new Size(0xb0, 0x16);
            this.infoNo2.TabIndex = 0x129;
            this.label3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(0x1a, 0x16);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x4a, 0x15);
            this.label3.TabIndex = 0x12e;
            this.label3.Text = "快递类型";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.optSF.AutoSize = true;
            this.optSF.Location = new Point(0xd4, 0x18);
            this.optSF.Name = "optSF";
            this.optSF.Size = new Size(0x31, 0x11);
            this.optSF.TabIndex = 0x12f;
            this.optSF.Text = "顺丰";
            this.optSF.UseVisualStyleBackColor = true;
            this.optYT12.AutoSize = true;
            this.optYT12.Location = new Point(0xd4, 0x2f);
            this.optYT12.Name = "optYT12";
            this.optYT12.Size = new Size(0x51, 0x11);
            this.optYT12.TabIndex = 0x130;
            this.optYT12.Text = "圆通(12位)";
            this.optYT12.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1ab, 0x102);
            base.Name = "frmTELLERANoAllocateHelper";
            this.Text = "分配快递单单号";
            this.pnlmiddle.ResumeLayout(false);
            this.pnlmiddle.PerformLayout();
            ((ISupportInitialize)this.infoNo1).EndInit();
            ((ISupportInitialize)this.infoNo2).EndInit();
            base.ResumeLayout(false);
        }
    }
}
