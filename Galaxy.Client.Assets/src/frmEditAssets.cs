/*
 * Edits one asset record in a dialog. Both constructors load the company and status pick lists
 * from the server and set default values. The second constructor then loads an existing record by
 * ID: the reply is read into the designer-built dtAssets table, and the controls are bound to its
 * columns. The OK handler collects the control values into a ValueHelper. It then sends an insert
 * when the ID box is empty and an update otherwise, each after its own permission check. The
 * category is picked in a separate dialog, which puts the display text and ID into the editor's
 * Text and Tag.
 */
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Galaxy.Client.Assets
{
	public partial class frmEditAssets : Form
	{
		public frmEditAssets()
		{
			this.InitializeComponent();
			this.InitForm();
		}

		/// <summary>
		/// FillByASID runs after InitForm, so bound values replace the defaults (today's date,
		/// unit, quantity 1) that InitForm set.
		/// </summary>
		public frmEditAssets(int ASID, bool isNewFromTemplate)
		{
			this.InitializeComponent();
			this.InitForm();
			this.FillByASID(ASID);
			bool flag = isNewFromTemplate;
			if (flag)
			{
				// The binding is removed before the text is blanked, so the empty ID is not
				// written back to as_ID. With an empty ID, btnOK_Click calls InsertAssets, and the
				// loaded values act as a template for a new record.
				this.txtASID.DataBindings.Clear();
                this.txtASID.Text = "";
			}
		}

		/// <summary>
		/// Sends the ID together with ds's XML schema and reads the reply into ds. The controls
		/// then bind to the current row of dtAssets. Status, category and company are bound
		/// unconditionally; every other field is bound only when its column is present in the
		/// reply.
		/// </summary>
		private void FillByASID(int asID)
		{
			string strResult = "";
			string serviceName = "Galaxy.Server.Assets.Assets.SelectAssetsByID";
			ValueHelper valueHelper = new ValueHelper();
			valueHelper.SetValue("ASID", asID);
			valueHelper.SetValue("dsXML", this.ds.GetXmlSchema());
			// If the request fails, nothing is bound and the controls keep the InitForm defaults.
			bool flag = !RequestManagement.SendRequest(ref strResult, "查询资产信息", serviceName, valueHelper.GetXml(), true);
			if (!flag)
			{
				this.ds.ReadXml(new StringReader(strResult));
				this.txtASID.DataBindings.Add("Text", this.dtAssets, "as_ID");
				this.ucbStatus.DataBindings.Add("Value", this.dtAssets, "as_StatusID");
                // The same editor takes two bindings: Text shows the Level3 name, while Tag holds
                // Level3ID, which btnOK_Click sends as CategoryID.
                this.uteCategory.DataBindings.Add("Text", this.dtAssets, "Level3");
                this.uteCategory.DataBindings.Add("Tag", this.dtAssets, "Level3ID");
				this.ucbCompany.DataBindings.Add("Value", this.dtAssets, "as_CompanyID");
				bool flag2 = this.dtAssets.Columns.Contains("as_Barcode");
				if (flag2)
				{
					this.txtBarcode.DataBindings.Add("Text", this.dtAssets, "as_Barcode");
				}
				bool flag3 = this.dtAssets.Columns.Contains("as_AssetsNo");
				if (flag3)
				{
					this.txtAssetNo.DataBindings.Add("Text", this.dtAssets, "as_AssetsNo");
				}
				bool flag4 = this.dtAssets.Columns.Contains("as_AssetsNo2");
				if (flag4)
				{
					this.txtAssetNo2.DataBindings.Add("Text", this.dtAssets, "as_AssetsNo2");
				}
				bool flag5 = this.dtAssets.Columns.Contains("as_Description");
				if (flag5)
				{
					this.txtDescription.DataBindings.Add("Text", this.dtAssets, "as_Description");
				}
				bool flag6 = this.dtAssets.Columns.Contains("as_Specification");
				if (flag6)
				{
					this.txtSpecification.DataBindings.Add("Text", this.dtAssets, "as_Specification");
				}
				bool flag7 = this.dtAssets.Columns.Contains("as_Unit");
				if (flag7)
				{
					this.txtUnit.DataBindings.Add("Text", this.dtAssets, "as_Unit");
				}
				bool flag8 = this.dtAssets.Columns.Contains("as_Qty");
				if (flag8)
				{
					this.uneQty.DataBindings.Add("Value", this.dtAssets, "as_Qty");
				}
				// This check tests the first row's value for DBNull, not whether the column
				// exists. A null purchase date therefore leaves the picker at today's date.
				// Rows[0] needs the reply to contain at least one row.
				bool flag9 = this.dtAssets.Rows[0]["as_PurchaseDT"] != DBNull.Value;
				if (flag9)
				{
					this.dpPurchaseDT.DataBindings.Add("Value", this.dtAssets, "as_PurchaseDT");
				}
				bool flag10 = this.dtAssets.Columns.Contains("as_PurchaseAmount");
				if (flag10)
				{
					this.unePurchaseAmount.DataBindings.Add("Value", this.dtAssets, "as_PurchaseAmount");
				}
				bool flag11 = this.dtAssets.Columns.Contains("as_Location");
				if (flag11)
				{
					this.txtLocation.DataBindings.Add("Text", this.dtAssets, "as_Location");
				}
				bool flag12 = this.dtAssets.Columns.Contains("as_IsPublic");
				if (flag12)
				{
					this.chkIsPulic.DataBindings.Add("Checked", this.dtAssets, "as_IsPublic");
				}
				bool flag13 = this.dtAssets.Columns.Contains("as_FinRetirementDT");
				if (flag13)
				{
					this.udeFinRetirementDT.DataBindings.Add("Value", this.dtAssets, "as_FinRetirementDT");
				}
				bool flag14 = this.dtAssets.Columns.Contains("as_Remark");
				if (flag14)
				{
					this.txtRemark.DataBindings.Add("Text", this.dtAssets, "as_Remark");
				}
			}
		}

		/// <summary>
		/// The two lists load independently, so if one request fails only that combo stays empty.
		/// Companies bind to the "Company" table and statuses to "AssetsStatus".
		/// </summary>
		private void InitForm()
		{
			DataSet ds = new DataSet();
			string strResult = "";
			string serviceName = "Galaxy.Server.Assets.Employee.GetCompany";
			bool flag = RequestManagement.SendRequest(ref strResult, "获取公司列表", serviceName, "", true);
			if (flag)
			{
				ds.ReadXml(new StringReader(strResult));
				this.ucbCompany.SetDataBinding(ds, "Company");
			}
			strResult = "";
			serviceName = "Galaxy.Server.Assets.Assets.GetStatus";
			bool flag2 = RequestManagement.SendRequest(ref strResult, "获取资产状态列表", serviceName, "", true);
			if (flag2)
			{
				DataSet ds2 = new DataSet();
				ds2.ReadXml(new StringReader(strResult));
				this.ucbStatus.SetDataBinding(ds2, "AssetsStatus");
			}
			this.dpPurchaseDT.Value = DateTime.Now;
			// A null value keeps the retirement date empty, so btnOK_Click leaves out
			// FinRetirementDT.
			this.udeFinRetirementDT.Value = null;
			this.txtUnit.Text = "台";
			this.uneQty.Value = 1;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				// Permission "0116" gates every save. Inserting also needs "0113" and updating
				// needs "0114". When any check fails the method returns without closing, so the
				// dialog stays open.
				bool flag = !UserManagement.CurrentUser.GetPetmission("0116", true);
				if (!flag)
				{
					ValueHelper valueHelper = new ValueHelper();
					bool flag2 = this.txtASID.Text != "";
					if (flag2)
					{
						valueHelper.SetValue("ASID", this.txtASID.Text);
					}
					bool flag3 = this.txtBarcode.Text != "";
					if (flag3)
					{
						valueHelper.SetValue("Barcode", this.txtBarcode.Text);
					}
					// These three values are sent without an emptiness check. With no status or
					// company selected, or no category picked, ToString is called on null. The
					// resulting exception's message is then shown by the catch below.
					valueHelper.SetValue("StatusID", this.ucbStatus.Value.ToString());
					valueHelper.SetValue("CategoryID", this.uteCategory.Tag.ToString());
					valueHelper.SetValue("CompanyID", this.ucbCompany.Value.ToString());
					bool flag4 = this.txtAssetNo.Text != "";
					if (flag4)
					{
						valueHelper.SetValue("AssetsNo", this.txtAssetNo.Text);
					}
					bool flag5 = this.txtAssetNo2.Text != "";
					if (flag5)
					{
						valueHelper.SetValue("AssetsNo2", this.txtAssetNo2.Text);
					}
					valueHelper.SetValue("Description", this.txtDescription.Text);
					bool flag6 = this.txtSpecification.Text != "";
					if (flag6)
					{
						valueHelper.SetValue("Specification", this.txtSpecification.Text);
					}
					valueHelper.SetValue("Unit", this.txtUnit.Text);
					valueHelper.SetValue("Qty", Convert.ToString(this.uneQty.Value));
					// Only the date part is sent, formatted as yyyy-MM-dd. The financial
					// retirement date below uses the same format.
					valueHelper.SetValue("PurchaseDT", this.dpPurchaseDT.Value.Date.ToString("yyyy-MM-dd"));
					valueHelper.SetValue("PurchaseAmount", Convert.ToString(this.unePurchaseAmount.Value));
					if (this.chkIsPulic.Checked)
					{
						valueHelper.SetValue("IsPublic", "1");
					}
					else
					{
						valueHelper.SetValue("IsPublic", "0");
					}
                    if (this.txtLocation.Text != "")
					{
						valueHelper.SetValue("Location", this.txtLocation.Text);
					}
					if (this.txtRemark.Text != "")
					{
						valueHelper.SetValue("Remark", this.txtRemark.Text);
					}
                    if (this.udeFinRetirementDT.Value != null)
					{
						valueHelper.SetValue("FinRetirementDT", this.udeFinRetirementDT.DateTime.ToString("yyyy-MM-dd"));
					}
					// Badge comes from the runtime setting "Assets.Badge" and falls back to an
					// empty string.
					valueHelper.SetValue("Badge", EnvironmentManagement.RuntimeValue.GetValue("Assets.Badge", ""));
					string strResult = "";
					bool flag7 = this.txtASID.Text == "";
                    if (flag7)
                    {
                        if (!UserManagement.CurrentUser.GetPetmission("0113", true))
                        {
                            return;
                        }
                        string serviceName = "Galaxy.Server.Assets.Assets.InsertAssets";
                        bool flag8 = !RequestManagement.SendRequest(ref strResult, "新建资产记录", serviceName, valueHelper.GetXml(), true);
                        if (flag8)
                        {
                            // A failed request is turned into an exception carrying the server's
                            // reply text. The catch then reports that text, and the dialog stays
                            // open for correction.
                            throw new Exception(strResult);
                        }
					}
					else
					{
						bool flag9 = !UserManagement.CurrentUser.GetPetmission("0114", true);
						if (flag9)
						{
							return;
						}
						string serviceName2 = "Galaxy.Server.Assets.Assets.UpdateAssets";
						bool flag10 = !RequestManagement.SendRequest(ref strResult, "更新资产记录", serviceName2, valueHelper.GetXml(), true);
						if (flag10)
						{
							throw new Exception(strResult);
						}
					}
					// OK is set only after the insert or update has succeeded, so the caller can
					// tell a real save from a cancel.
					this.DialogResult = DialogResult.OK;
					base.Close();
				}
			}
			catch (Exception ex)
			{
				ApplicationManagement.ReportError(ex.Message);
			}
		}

		/// <summary>
		/// The picker offers only third-level categories. If it closes without a SelectValue, the
		/// editor keeps its previous text and Tag.
		/// </summary>
		private void uteCategory_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
            var frmSelect = new frmSelectAssetsCategory(AssetsCategorySelectMode.Level3Only);
			frmSelect.ShowDialog();
            if (frmSelect.SelectValue != null)
            {
                this.uteCategory.Text = frmSelect.SelectFullText;
                this.uteCategory.Tag = frmSelect.SelectValue;
            }
			frmSelect = null;
		}
	}
}
