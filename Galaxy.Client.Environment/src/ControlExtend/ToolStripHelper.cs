/*
 * Extension methods that add buttons, drop-down buttons and their menu items to a ToolStrip, each
 * named by its text and given an image looked up from that text through
 * ToolsManagement.GetButtonImage. An added button or menu item runs the supplied Action on every
 * click. A drop-down button has no handler of its own and only holds items added later through
 * EXAddMenuItem. EXAddExportGridButton builds on EXAddButton to attach a grid export to a toolbar.
 */
using System;
using System.Windows.Forms;
using Galaxy.Base;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client;



namespace Galaxy.Client.Environment.ControlExtend
{
    public static class ToolStripHelper
    {
        /// <summary>
        /// 为工具条控件新增按钮（常规新增，index默认为null）
        /// </summary>
        /// <param name="toolBar">工具条控件</param>
        /// <param name="strText">按钮的文字</param>
        /// <param name="act">按钮的事件</param>
        /// <param name="index">按钮的下标位置：不写该项则按常规方式新增；写入该项则插入到什么下标上</param>
        public static ToolStripButton EXAddButton(this ToolStrip toolBar, string strText, Action act, int? index = null)
        {
            ToolStripButton item = new ToolStripButton(strText);
            // Name equals the text, so two items with the same text share a Name.
            item.Name = strText;
            item.AutoToolTip = false;
            item.Image = ToolsManagement.GetButtonImage(strText);
            item.TextImageRelation = TextImageRelation.ImageBeforeText;
            // The lambda adapts the Click event to a parameterless Action; act is not checked for
            // null here.
            item.Click += (c, e) =>
            {
                act();
            };
            // A null index appends at the end; a value inserts at that position and shifts later
            // items right, so it must lie between 0 and the current item count.
            if (!index.HasValue)
                toolBar.Items.Add(item);
            else
                toolBar.Items.Insert(index.Value, item);
            return item;
        }
        /// <summary>
        /// 为工具条控件新增一级菜单按钮（常规新增，index默认为null）
        /// </summary>
        /// <param name="toolBar">工具条控件</param>
        /// <param name="strText">按钮的文字</param>
        /// <param name="index">按钮的下标位置：不写该项则按常规方式新增；写入该项则插入到什么下标上</param>
        public static ToolStripDropDownButton EXAddDropDownButton(this ToolStrip toolBar, string strText, int? index = null)
        {
            // Returned so callers can add its entries with EXAddMenuItem.
            ToolStripDropDownButton item = new ToolStripDropDownButton(strText);
            item.Name = strText;
            item.Image = ToolsManagement.GetButtonImage(strText);
            item.TextImageRelation = TextImageRelation.ImageBeforeText;
            if (!index.HasValue)
                toolBar.Items.Add(item);
            else
                toolBar.Items.Insert(index.Value, item);
            return item;
        }
        /// <summary>
        /// 为一级菜单按钮增加二级菜单
        /// </summary>
        /// <param name="dropDownButton">一级菜单按钮</param>
        /// <param name="strText">二级菜单的文字</param>
        /// <param name="act">二级菜单的事件</param>
        /// <returns></returns>
        public static ToolStripMenuItem EXAddMenuItem(this ToolStripDropDownButton dropDownButton, string strText, Action act)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(strText);
            item.Name = strText;
            item.Image = ToolsManagement.GetButtonImage(strText);
            item.TextImageRelation = TextImageRelation.ImageBeforeText;
            item.Click += (c, e) =>
            {
                act();
            };
            // Menu items appear beneath the drop-down button in the order they are added.
            dropDownButton.DropDownItems.Add(item);
            return item;
        }
        /// <summary>
        /// 为ToolStrip工具条增加导出Grid控件数据到Excel表的按钮
        /// </summary>
        /// <param name="toolBar"></param>
        /// <param name="ultGrid"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static ToolStripButton EXAddExportGridButton(this ToolStrip toolBar,
            UltraGrid ultGrid, int? index = null)
        {
            // The button text, and with it the Name and image lookup, depends on the language
            // setting.
            string bntText = EnvironmentManagement.isEnglishVersion ? "ToExcel" : "导出表格";
            return toolBar.EXAddButton(bntText,
                () =>
                {
                    // The grid is captured by the lambda, so the export reads the grid's contents
                    // at click time, not when the button is added.
                    ultGrid.EXExportToExcel();
                },
                index);
        }
    }
}
