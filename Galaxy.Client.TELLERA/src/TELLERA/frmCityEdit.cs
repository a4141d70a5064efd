/*
 * Shows a modal dialog for adding or editing one city under a province, and saves it through a
 * database procedure. ShowForm stores the id, sets up the province picker, adds the save button
 * and loads any existing record. It opens the dialog only when loading succeeds. The cid field is
 * shared state: LoadData uses it to decide whether to fetch a row, and SaveData uses it to choose
 * between insert and update. Callers should use ShowForm rather than ShowDialog, since only
 * ShowForm sets cid and runs this setup.
 */
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Galaxy.Client.TELLERA
{
    using Base = Galaxy.Client.Smart.Base;
    /// <summary>
    /// Edit dialog for one city record under a province. An empty id means a new city, a numeric id
    /// means editing an existing one.
    /// </summary>
    public class frmCityEdit : frmEdit
    {

        /// <summary>
        /// Set only by ShowForm and read by LoadData and SaveData; an empty value means a new city.
        /// </summary>
        string cid = "";
        UltraTextEditor infocname;
        Label label2;
        Label label1;
        Label label8;
        UltraTextEditor infocid;
        UltraTextEditor infoRemark;
        Label label7;
        UltraTextEditor infoProvince;
        private System.ComponentModel.IContainer components;


        public frmCityEdit()
        {
            InitializeComponent();

        }
        /// <summary>
        /// args[0] is the city id and must be present, empty for a new city. If loading fails, the
        /// dialog is never shown and Cancel is returned.
        /// </summary>
        public DialogResult ShowForm(params string[] args)
        {
            cid = args[0];
            InitForm();
            InitEvent();
            if (!LoadData()) return DialogResult.Cancel;
            return this.ShowDialog();
        }


        #region funs
        private void InitForm()
        {
            // The picker is given every row of tellera.addressprov ordered by pid, with pid and
            // pname as its columns.
            infoProvince.GXToSelectForm("选择省份直辖市", @"select * from tellera.addressprov order by pid", "pid", "", "pname");
        }
        private void InitEvent()
        {
            // SaveData catches all of its own exceptions, so nothing thrown while saving escapes
            // the button handler.
            this.AddButton("保存", () => { SaveData(); });
        }
        private bool LoadData()
        {
            try
            {
                // With an empty id nothing is loaded and all fields stay blank for entry.
                if (cid != "")
                {
                    // For example, cid "42" builds the query ending in 城市ID=42, while cid "4a"
                    // fails TryParse and is reported as a missing city.
                    long cityID;
                    // The id is parsed to a long before it is put into the query text, so only a
                    // number reaches the SQL.
                    if (!long.TryParse(cid, out cityID))
                        throw new Exception("城市不存在!");
                    DataTable dt = SQL.GetDataTable(@"select * from tellera.v_city where 城市ID={0}".With(cityID));
                    // Zero rows and more than one row are both treated as the city not existing.
                    if (dt == null || dt.Rows.Count != 1)
                        throw new Exception("城市不存在!");
                    DataRow dr = dt.Rows[0];
                    // This editor is read-only. SaveData never reads it and takes the id from cid
                    // instead.
                    infocid.Value = dr["城市ID"];
                    // The province id is kept in Tag while Value holds the display name. SaveData
                    // writes both, so they must stay in step.
                    infoProvince.Tag = dr["省份ID"];
                    infoProvince.Value = dr["省份"];
                    infocname.Value = dr["城市名称"];
                    infoRemark.Value = dr["备注"];

                }

                return true;
            }
            catch (Exception ex)
            {
                // After this message ShowForm returns Cancel, and the dialog never opens.
                Base.ShowError(ex.Message);
                return false;
            }

        }
        private void SaveData()
        {
            try
            {
                // The permission check runs before validation, so a user without the right sees
                // that error first.
                App.HasPermissionWithException("tellera.fun.城市维护");
                // These checks compare Text with "", so a value of only spaces passes.
                if (infoProvince.Text == "") throw new Exception("省份不能为空 !");
                if (infocname.Text == "") throw new Exception("城市名称不能为空 !");
                xmlHelper xml = new xmlHelper();
                // One 城市 element is written, holding the province id, province name, city name and
                // remark in that order.
                xml.Start(); xml.ElementStart("城市");
                xml.WriteElementString("省份ID", infoProvince.Tag);
                xml.WriteElementString("省份", infoProvince.Value);
                xml.WriteElementString("城市名称", infocname.Value);
                xml.WriteElementString("备注", infoRemark.Value);
                xml.ElementFinish(); xml.Finish();
                string sXml = xml.GetXml();
                // An empty id inserts a new city; otherwise the city with that id is updated.
                if (cid == "") SQL.ExecProc2("tellera.p_AddressCity_Insert", "", sXml, ref outID);
                else SQL.ExecProc2("tellera.p_AddressCity_Update", cid, sXml);
                Base.ShowInfo("保存完毕!");
                // Setting DialogResult closes the dialog. On any error it stays open so the input
                // can be corrected.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
        #endregion

        #region Windows 窗体设计器生成的代码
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
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.infocid = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.infoRemark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.infocname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.infoProvince = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infocid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infocname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvince)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoProvince);
            this.panel1.Controls.Add(this.infocname);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.infocid);
            this.panel1.Controls.Add(this.infoRemark);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Size = new System.Drawing.Size(374, 254);
            this.panel1.Controls.SetChildIndex(this.label7, 0);
            this.panel1.Controls.SetChildIndex(this.infoRemark, 0);
            this.panel1.Controls.SetChildIndex(this.infocid, 0);
            this.panel1.Controls.SetChildIndex(this.label8, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.infocname, 0);
            this.panel1.Controls.SetChildIndex(this.infoProvince, 0);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(34, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "城市id";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(34, 136);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 19);
            this.label8.TabIndex = 47;
            this.label8.Text = "备注";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infocid
            // 
            this.infocid.Location = new System.Drawing.Point(94, 44);
            this.infocid.Name = "infocid";
            this.infocid.ReadOnly = true;
            this.infocid.Size = new System.Drawing.Size(120, 23);
            this.infocid.TabIndex = 44;
            // 
            // infoRemark
            // 
            this.infoRemark.Location = new System.Drawing.Point(94, 131);
            this.infoRemark.Multiline = true;
            this.infoRemark.Name = "infoRemark";
            this.infoRemark.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.infoRemark.Size = new System.Drawing.Size(203, 52);
            this.infoRemark.TabIndex = 48;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(34, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 15);
            this.label7.TabIndex = 45;
            this.label7.Text = "省份";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infocname
            // 
            this.infocname.Location = new System.Drawing.Point(94, 102);
            this.infocname.Name = "infocname";
            this.infocname.Size = new System.Drawing.Size(203, 23);
            this.infocname.TabIndex = 50;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(34, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 15);
            this.label2.TabIndex = 49;
            this.label2.Text = "城市名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoProvince
            // 
            this.infoProvince.Location = new System.Drawing.Point(94, 74);
            this.infoProvince.Name = "infoProvince";
            this.infoProvince.Size = new System.Drawing.Size(203, 23);
            this.infoProvince.TabIndex = 125;
            // 
            // frmCityEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 286);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmCityEdit";
            this.Text = "城市信息";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infocid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infocname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvince)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
