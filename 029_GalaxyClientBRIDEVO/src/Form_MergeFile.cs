using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.BRIDEVO
{
    /// <summary>
    /// The file-merge dialog opened from DISCUS&发票.
    /// </summary>
    public class Form_MergeFile : Form
    {
        public Form_MergeFile()
        {
            this.Text = "合并文件";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
