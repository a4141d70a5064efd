/*
 * Wraps an Infragistics UltraDockManager to dock controls as auto-hiding panes, each with a
 * caption and a fixed height. The parameterless constructor creates its own manager and applies
 * the default style. The other constructor wraps a caller's manager unchanged, so SetDefaultStyle
 * must be called explicitly if that look is wanted. Every public docking method funnels into the
 * private DockControls, which sets height, caption, pin state and key.
 */
using System;
using Infragistics.Win.UltraWinDock;
using System.Windows.Forms;

namespace Galaxy.Client.Environment.Common
{
    /// <summary>
    /// Infragistics 无边框停靠控件 容器帮助类(依存类)
    /// </summary>
    public class DockManagerFX
    {
        private UltraDockManager _DockManager;

        /// <summary>
        /// 初始化无边框停靠控件 容器帮助类的实例
        /// </summary>
        public DockManagerFX()
        {
            _DockManager = new UltraDockManager();
            SetDefaultStyle();
        }

        /// <summary>
        /// 初始化无边框停靠控件 容器帮助类的实例
        /// </summary>
        /// <param name="DockManager">无边框停靠控件 容器类的实例</param>
        public DockManagerFX(UltraDockManager DockManager)
        {
            // No styling is applied to a manager passed in here.
            _DockManager = DockManager;
        }

        /// <summary>
        /// 无边框停靠控件 容器类的实例
        /// </summary>
        public UltraDockManager DockManager
        {
            get { return _DockManager; }
        }

        /// <summary>
        /// 设置默认样式
        /// </summary>
        public void SetDefaultStyle()
        {
            // UnpinAll only affects panes already in the manager; panes docked later are unpinned
            // one by one in DockControls.
            _DockManager.WindowStyle = WindowStyle.Office2007;
            _DockManager.ShowCloseButton = false;
            _DockManager.AutoHideDelay = 100;
            _DockManager.SplitterBarWidth = 1;
            _DockManager.UnpinAll();
        }

        /// <summary>
        /// 无边框停靠控件中添加一个子控件
        /// </summary>
        /// <param name="Control">要添加的子控件</param>
        /// <param name="Location">停靠位置</param>
        /// <param name="PaneStyle">停靠窗口方式</param>
        /// <param name="strCaption">控件名</param>
        /// <param name="PaneHeight">控件窗口高度</param>
        public DockAreaPane DockControl(Control Control, DockedLocation Location, ChildPaneStyle PaneStyle, string strCaption, int PaneHeight)
        {
            return DockControls(new Control[] { Control }, Location, PaneStyle, strCaption, PaneHeight);
        }

        /// <summary>
        /// 在无边框停靠控件中，将参数控件停靠到最上方，停靠窗口为标签样式
        /// </summary>
        /// <param name="Control">要停靠的控件</param>
        /// <param name="strCaption">控件名</param>
        public DockAreaPane DockTopControl(Control Control, string strCaption)
        {
            // Example: DockTopControl(grid, "Log") docks grid at the top as a tab group 100 pixels
            // high, captioned and keyed "Log".
            return DockControls(new Control[] { Control }, DockedLocation.DockedTop, ChildPaneStyle.TabGroup, strCaption, 100);
        }

        /// <summary>
        /// 在无边框停靠控件中，将参数控件停靠到最上方，停靠窗口为标签样式
        /// </summary>
        /// <param name="Control">要停靠的控件</param>
        /// <param name="strCaption">控件名</param>
        /// <param name="PaneHeight">控件窗口高度</param>
        public DockAreaPane DockTopControl(Control Control, string strCaption, int PaneHeight)
        {
            return DockControls(new Control[] { Control }, DockedLocation.DockedTop, ChildPaneStyle.TabGroup, strCaption, PaneHeight);
        }

        private DockAreaPane DockControls(Control[] Controls, DockedLocation Location, ChildPaneStyle PaneStyle, string strCaption, int PaneHeight)
        {
            DockAreaPane dapWindow = _DockManager.DockControls(Controls, Location, PaneStyle);
            // Only the height is set; the width stays at what the manager assigned.
            dapWindow.Size = new System.Drawing.Size(dapWindow.Size.Width, PaneHeight);
            // Each public caller passes exactly one control, so Panes[0] is that control's pane.
            dapWindow.Panes[0].Text = strCaption;
            ((DockableControlPane)dapWindow.Panes[0]).Pinned = false;
            // The caption doubles as the pane key, so the pane can later be looked up by its
            // caption text.
            dapWindow.Key = strCaption;
            return dapWindow;
        }
    }
}
