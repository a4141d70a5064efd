using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Common
{
    /// <summary>
    /// Galaxy.Client.Garvetor's small edit and view dialogs share this form: ShowForm(id) reads one row of a jck view by its key and shows
    /// the named fields (a field name ending in * must be filled in, one ending in ! is shown read-only), an optional
    /// grid lists the record's detail rows, and "保存" sends the fields as one XML element (at the root when _element is
    /// null) to the save procedure (@id, @xmldata, @outid, as SQL.ExecProc2). A dialog without a save procedure only shows the record.
    /// </summary>
    public class frmRecordEdit : Galaxy.Client.Smart.FormBase.frmEdit
    {
        protected string _view = "";
        protected string _key = "";
        protected string _proc;
        protected string _element = "data";
        protected string _permission;
        protected string[] _fields = new string[0];
        /// <summary>
        /// Detail rows shown in the grid; {0} stands for the record's key.
        /// </summary>
        protected string _detailSql;
        protected string[] _args = new string[0];
        protected string _id = "";
        protected DataRow _row;
        protected UltraGrid ultGrid;
        protected DataTable _detail;
        private readonly Dictionary<string, TextBox> _editors = new Dictionary<string, TextBox>();

        public DialogResult ShowForm(params string[] args)
        {
            if (!Prepare(args)) return DialogResult.Cancel;
            return ShowDialog();
        }

        /// <summary>
        /// Builds the editors and loads the record; false when the record cannot be read.
        /// </summary>
        protected bool Prepare(params string[] args)
        {
            _args = args ?? new string[0];
            _id = GetID();
            BuildEditors();
            if (_id != "" && !LoadData()) return false;
            AfterLoad();
            if (_proc != null) AddButton("保存", SaveData);
            return true;
        }

        /// <summary>
        /// The record's key among the arguments: the first by default.
        /// </summary>
        protected virtual string GetID()
        {
            return _args.Length > 0 && _args[0] != null ? _args[0] : "";
        }

        /// <summary>
        /// Defaults taken from the arguments of a new record (e.g. the contract it belongs to).
        /// </summary>
        protected virtual void AfterLoad()
        {
        }

        protected string this[string field]
        {
            get { return _editors[field].Text.Trim(); }
            set { _editors[field].Text = value; }
        }

        private void BuildEditors()
        {
            TableLayoutPanel tlp = new TableLayoutPanel();
            tlp.ColumnCount = 4;
            tlp.AutoSize = true;
            tlp.Dock = DockStyle.Top;
            int i = 0;
            foreach (string f in _fields)
            {
                string name = f.TrimEnd('*', '!');
                Label lbl = new Label();
                lbl.Text = name;
                lbl.AutoSize = true;
                lbl.Anchor = AnchorStyles.Left;
                TextBox txt = new TextBox();
                txt.Name = "info" + name;
                txt.Width = 200;
                txt.ReadOnly = f.EndsWith("!") || _proc == null;
                txt.Tag = f.EndsWith("*");
                _editors[name] = txt;
                tlp.Controls.Add(lbl, (i % 2) * 2, i / 2);
                tlp.Controls.Add(txt, (i % 2) * 2 + 1, i / 2);
                i++;
            }
            if (_detailSql != null)
            {
                ultGrid = new UltraGrid();
                ultGrid.Dock = DockStyle.Fill;
                panel1.Controls.Add(ultGrid);
            }
            panel1.Controls.Add(tlp);
            this.Width = 640;
            this.Height = 200 + (i + 1) / 2 * 28 + (_detailSql != null ? 250 : 0);
        }

        protected virtual bool LoadData()
        {
            try
            {
                long id;
                if (!long.TryParse(_id, out id)) throw new Exception("ID格式无效: " + _id);
                DataTable dt = SQL.GetDataTable(string.Format("select * from {0} where {1}={2}", _view, _key, id));
                if (dt == null || dt.Rows.Count == 0) throw new Exception("记录不存在!");
                _row = dt.Rows[0];
                foreach (KeyValuePair<string, TextBox> p in _editors)
                {
                    if (!dt.Columns.Contains(p.Key)) continue;
                    object v = _row[p.Key];
                    p.Value.Text = v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : v.ToString();
                }
                if (_detailSql != null)
                {
                    _detail = SQL.GetDataTable(string.Format(_detailSql, id));
                    ultGrid.DataSource = _detail;
                }
                return true;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Throws when a required field is empty; a dialog adds its own checks by overriding.
        /// </summary>
        protected virtual void VerifyData()
        {
            foreach (KeyValuePair<string, TextBox> p in _editors)
            {
                if ((bool)p.Value.Tag && p.Value.Text.Trim() == "")
                    throw new Exception("请输入" + p.Key + "!");
            }
        }

        protected virtual void WriteXml(xmlHelper xml)
        {
            foreach (KeyValuePair<string, TextBox> p in _editors)
            {
                if (!p.Value.ReadOnly) xml.WriteElementString(p.Key, p.Value.Text.Trim());
            }
        }

        protected virtual void SaveData()
        {
            try
            {
                if (!string.IsNullOrEmpty(_permission)) App.HasPermissionWithException(_permission);
                VerifyData();
                xmlHelper xml = new xmlHelper();
                xml.Start();
                if (_element != null) xml.ElementStart(_element);
                WriteXml(xml);
                if (_element != null) xml.ElementFinish();
                xml.Finish();
                string newID = "";
                SQL.ExecProc2(_proc, _id, xml.GetXml(), ref newID);
                outID = _id != "" ? _id : newID;
                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }
    }
}
