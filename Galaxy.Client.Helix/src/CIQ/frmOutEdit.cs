namespace Galaxy.Client.Helix.CIQ
{
    /// <summary>
    /// 出境货物通关单 (opened by frmOut's edit button with the row's 出境通关单ID; its source is not in the repo):
    /// frmInEdit's window over the row of ciq.v_IQDecForm_Out, saved the same way.
    /// </summary>
    public class frmOutEdit : frmInEdit
    {
        public frmOutEdit() : base("出境货物通关单", "ciq.p_IQDecForm_Out_Get")
        {
        }
    }
}
