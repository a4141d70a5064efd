namespace Galaxy.Client.NebulaCommon.ControlExtend
{
    /// <summary>
    /// Toolstrip Helper
    /// </summary>
    public static class ToolStripHelper
    {
        /// <summary>
        /// EXs the add button.
        /// </summary>
        /// <param name="toolstrip">The toolstrip.</param>
        /// <param name="BtnName">Name of the BTN.</param>
        /// <param name="BtnText">The BTN text.</param>
        /// <param name="act">The act.</param>
        public static void ExAddButton(this System.Windows.Forms.ToolStrip toolstrip, string BtnName, string BtnText, System.Action act)
        {
            System.Windows.Forms.ToolStripButton toolbutton = new System.Windows.Forms.ToolStripButton(BtnText);
            toolbutton.Name = BtnName;
            toolstrip.Items.Add(toolbutton);
            // The action runs on every click; the caller must pass a non-null act, otherwise
            // clicking throws.
            toolbutton.Click += (sender, e) =>
            {
                act();
            };
        }
    }
}
