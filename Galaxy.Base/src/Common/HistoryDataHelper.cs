/*
 * Keeps values entered earlier under one input key in an XML file and offers them to WinForms
 * controls as suggestions. The constructor creates the file if it is missing and loads every
 * element named after the input key into DataList. AddControl registers a control, fills ComboBox
 * items and attaches autocomplete. SaveHistoryData appends each control's new trimmed text to the
 * file and to DataList, then refreshes every registered control, so all controls of one instance
 * share one list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Xml;

namespace Galaxy.Base.Common
{
    public class HistoryDataHelper
    {
        /// <summary>
        /// Handle of the control most recently set up by SetAutoComplete; overwritten for each
        /// control.
        /// </summary>
        IntPtr hEditHandle;

        private string _inputKey;
        /// <summary>
        /// Registered controls mapped to the input key; as Hashtable keys, adding the same control
        /// twice throws.
        /// </summary>
        private Hashtable _ControlList;
        private ArrayList _DataList;

        /// <summary>
        /// 查询一个可得到所需窗口的句柄
        /// </summary>
        /// <param name="hwndParent">父窗口</param>
        /// <param name="hwndChildAfter">紧跟在后面的同辈子窗口（不一定是它的直接子窗口，是同辈子窗口）</param>
        /// <param name="lpszClass">窗口类名，如果为NULL则接收所有窗口类名</param>
        /// <param name="lpszWindow">窗口标题，也就是窗口内第一个控件的显示信息，根据WINSPY++分析，如果为NULL也接收任何窗口信息</param>
        /// <returns></returns>
        [DllImport("user32.dll", EntryPoint = "FindWindowEx")]
        private extern static IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        private string _strFileName = "HistoryData.gxd";

        public ArrayList DataList
        {
            get { return _DataList; }
        }

        public HistoryDataHelper(string strFileName, string inputKey)
        {
            _strFileName = strFileName;
            _inputKey = inputKey;
            _ControlList = new Hashtable();
            _DataList = new ArrayList();
            if (!File.Exists(strFileName))
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml("<HistoryData version=\"1.0\"></HistoryData>");
                doc.Save(strFileName);
            }
            LoadHistoryData(inputKey);
        }

        /// <summary>
        /// 添加一个控件
        /// </summary>
        /// <param name="control">添加一个控件</param>
        public void AddControl(Control control)
        {
            _ControlList.Add(control, _inputKey);
            // The type test is exact, so a class derived from ComboBox is treated as a plain
            // control and gets no items.
            if (control.GetType() == typeof(ComboBox))
            {
                (control as ComboBox).Items.AddRange(_DataList.ToArray());
            }
            control.Text = "";
            SetAutoComplete(control);
        }

        /// <summary>
        /// 保存历史记录
        /// </summary>
        public void SaveHistoryData()
        {
            foreach (object key in _ControlList.Keys)
            {
                Control ctrl = (Control)key;
                // Blank text and values already listed are skipped; each saved value joins
                // _DataList at once, so two controls holding the same text store it only once per
                // save.
                if (ctrl.Text.Trim() != "" && !_DataList.Contains(ctrl.Text.Trim()))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    // The file is reloaded for each new value, so content already in the file is
                    // kept and only one element is appended.
                    doc.Load(_strFileName);
                    // The input key becomes the element name and must be a valid XML name; each
                    // entry also gets a fresh GUID Key attribute.
                    XmlElement newListItem = doc.CreateElement(_ControlList[key].ToString());
                    newListItem.SetAttribute("Key", "", Guid.NewGuid().ToString());
                    newListItem.SetAttribute("value", "", ctrl.Text.Trim());
                    doc.DocumentElement.AppendChild(newListItem);
                    doc.Save(_strFileName);
                    _DataList.Add(ctrl.Text.Trim());
                }
            }
            ResetAutoComplete();
        }

        private void LoadHistoryData(string inputKey)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(_strFileName);
            // Matches elements named after the input key at any depth under the root and loads
            // only their value attributes, in document order.
            XmlNodeList nodeList = doc.DocumentElement.SelectNodes(".//" + inputKey);
            for (int i = 0; i < nodeList.Count; i++)
            {
                _DataList.Add(XmlHelper.GetAttribute(nodeList[i], "value", ""));
            }
        }

        /// <summary>
        /// 设置自动提示
        /// </summary>
        /// <param name="control"></param>
        private void SetAutoComplete(Control control)
        {
            if (control.GetType() == typeof(ComboBox))
            {
                ComboBox cb = control as ComboBox;
                // For a ComboBox the suggestions go to its child window of class Edit, found
                // through FindWindowEx, rather than to the combo's own handle.
                hEditHandle = FindWindowEx(cb.Handle, IntPtr.Zero, "Edit", null);
                cb.DropDownStyle = ComboBoxStyle.DropDown;
            }
            else
            {
                hEditHandle = control.Handle;
            }
            // Each call builds a new AutoComplete from a snapshot of the current list, so values
            // added later appear only after ResetAutoComplete runs.
            new AutoComplete(hEditHandle, getListItem()).Enable();
        }

        private string[] getListItem()
        {
            string[] array = new string[_DataList.Count];
            for (int i = 0; i < _DataList.Count; i++)
            {
                array[i] = _DataList[i].ToString();
            }
            return array;
        }

        /// <summary>
        /// 重设自动提示
        /// </summary>
        private void ResetAutoComplete()
        {
            foreach (Control ctrl in _ControlList.Keys)
            {
                if (ctrl.GetType() == typeof(ComboBox))
                {
                    (ctrl as ComboBox).Items.Clear();
                    (ctrl as ComboBox).Items.AddRange(_DataList.ToArray());
                }
                SetAutoComplete(ctrl);
            }
        }
    }
}
