using System;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon.ControlExtend;

namespace Galaxy.Client.Environment.FormExtend
{
    /// <summary>
    /// Toolbar helpers that frmCTMHelper calls through its alias niapp (= Galaxy.Client.Environment.FormExtend.Ribbon).
    /// The class is not in Galaxy.Client.Environment; it is written here with the one member the caller uses.
    /// </summary>
    public static class Ribbon
    {
        /// <summary>
        /// Adds a button named BtnName with text BtnText to the toolstrip; a click runs act.
        /// </summary>
        public static void ExAddButton(ToolStrip toolstrip, string BtnName, string BtnText, Action act)
        {
            ToolStripHelper.ExAddButton(toolstrip, BtnName, BtnText, act);
        }
    }
}
