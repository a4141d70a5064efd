/*
 * Turns an UltraTextEditor into a read-only file picker. SetFileSelectControl empties the text,
 * clears the right-side buttons and adds a Select button, plus a Clear button unless OnlySelect is
 * true. It then builds a SelectEditorFormat that subscribes to the editor's EditorButtonClick. On
 * Select, the stored category string picks one of the Base file-selection helpers, and a non-empty
 * result becomes the editor text. ButtonsRight.Clear does not detach earlier handlers, so each
 * setup call on the same editor adds another one.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Smart
{
    #region FileSelectControl

    public class FileSelectControl
    {
        /// <summary>
        /// 公共选择控件初始化方法
        /// </summary>
        public static void SetFileSelectControl(UltraTextEditor ultTextEditor, string strFileCategory, bool OnlySelect, bool multiSelectMode)
        {
            // A null editor returns before anything is changed.
            if (ultTextEditor == null) return;

            //清空先前对象
            ultTextEditor.Text = "";
            ultTextEditor.ReadOnly = true;
            ultTextEditor.Appearance.BackColor = Color.White;
            ultTextEditor.ButtonsRight.Clear();

            //覆盖Button
            EditorButton _SelectButton = new EditorButton("Select");
            _SelectButton.Text = "选择";
            ultTextEditor.ButtonsRight.Add(_SelectButton);

            if (!OnlySelect)
            {
                EditorButton _ClearButton = new EditorButton("Clear");
                _ClearButton.Text = "清除";
                ultTextEditor.ButtonsRight.Add(_ClearButton);
            }

            // The instance is not stored anywhere; the delegate added in its constructor is what
            // keeps it reachable while the editor lives.
            SelectEditorFormat _SelectEditerFormat = new SelectEditorFormat(ultTextEditor, OnlySelect, multiSelectMode, strFileCategory);
            

        }

        class SelectEditorFormat
        {
            internal bool _OnlySelect;
            internal bool _multiSelectMode;
            internal string _FileCategory;
            internal UltraTextEditor _ultControl;

            internal SelectEditorFormat(UltraTextEditor ultControl, bool OnlySelect, bool multiSelectMode ,string strFileCategory)
            {
                _OnlySelect = OnlySelect;
                _multiSelectMode = multiSelectMode;
                _ultControl = ultControl;
                _FileCategory = strFileCategory;
                _ultControl.EditorButtonClick += new EditorButtonEventHandler(ultFile_EditorButtonClick);
            }

            private void ultFile_EditorButtonClick(object sender, EditorButtonEventArgs e)
            {
                if (e.Button.Key == "Select")//选择任意文件
                {
                    string FileName = "";
                    // Only the exact lowercase values txt, xls, xml and mdb open a dialog. Any
                    // other category leaves FileName empty, so Select changes nothing.
                    switch (_FileCategory)
                    {
                        case "txt":
                            FileName = Galaxy.Client.Smart.Base.SelectTxtFile();
                            break;
                        case "xls":
                            FileName = Galaxy.Client.Smart.Base.SelectXlsFile();
                            break;
                        case "xml":
                            FileName = Galaxy.Client.Smart.Base.SelectXmlFile();
                            break;
                        case "mdb":
                            FileName = Galaxy.Client.Smart.Base.SelectMdbFile();
                            break;
                    }

                    // An empty result keeps the previous text rather than clearing it.
                    if (FileName != "")
                    {
                        _ultControl.Text = FileName;
                    }
                }
                else if (e.Button.Key == "Clear")//清除 
                {
                    _ultControl.Value = "";
                }
            }
        }


    }

    #endregion
}
