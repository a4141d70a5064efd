/*
 * Parses one customs message XML into a single head row and its item rows in the typed dataset
 * that the grid shows, writes three embedded PDF files under the temp folder, and adds buttons to
 * save or open them. The constructor drives everything: it stores the contract id, builds the
 * form, runs Analysis, and then shows itself as a modal dialog. Analysis reads fields by child
 * position, not by element name, so the child order in each XML node decides which column gets
 * which value. SaveData sends the dataset's XML to a stored procedure and closes the dialog on
 * success.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Galaxy.Client.Connection
{
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
    public partial class Form_Analysis : Galaxy.Client.Smart.FormBase.frmEdit
    {
        
        /// <summary>
        /// Copied into the head row's XmlID; it must be set before Analysis runs, because Analysis
        /// reads it.
        /// </summary>
        private int _ContractXmlID;

       public Form_Analysis(string xml,int ContractXmlID)
        {
            _ContractXmlID = ContractXmlID;
            InitializeComponent();
            this.Analysis(xml);
            // ShowDialog blocks inside the constructor, so the call to new returns only after the
            // dialog closes.
            this.ShowDialog();
        }
       private void Analysis(string xml)
       {
      XmlDocument xmlDoc = new XmlDocument();
xmlDoc.LoadXml(xml);
XmlNode node = xmlDoc.DocumentElement;
XmlNodeList NODELIST;
 

 
XmlNode node1 = xmlDoc.SelectSingleNode("/Message_Data/Message_Body/CUSCIQ_HEAD_INFO/HEAD_ITEM");//指向临时Node 
DS.mmm.mmmHeadRow mmmHead = this.mmm.mmmHead.NewmmmHeadRow();
       mmmHead.XmlID = _ContractXmlID;
       // Every field is taken by its index among HEAD_ITEM's children, so an extra or missing
       // element shifts all later values.
       mmmHead.PRE_ENTRY_ID = node1.ChildNodes[0].InnerText;
       mmmHead.TRADE_NAME = node1.ChildNodes[1].InnerText;
       // Drops the last 12 characters; OWNER_CODE below takes 10 characters from the same text,
       // starting 11 from the end. For a 30-character text, the name is characters 0 to 17 and the
       // code is characters 19 to 28.
       mmmHead.OWNER_NAME = node1.ChildNodes[2].InnerText.Substring(0, node1.ChildNodes[2].InnerText.Length - 12);
       mmmHead.TRADE_MODE = node1.ChildNodes[3].InnerText;
       mmmHead.CUT_MODE = node1.ChildNodes[4].InnerText;
       mmmHead.TRADE_COUNTRY = node1.ChildNodes[5].InnerText;
       if (string.IsNullOrEmpty(node1.ChildNodes[6].InnerText))
       {
           mmmHead.I_E_PORT = EnvironmentManagement.ServerDatetime.ToShortDateString();
       }
       else
       {
           mmmHead.I_E_PORT = node1.ChildNodes[6].InnerText;
       }
       mmmHead.TRANS_MODE = node1.ChildNodes[7].InnerText;
       mmmHead.CONTR_NO = "";
       try
       {
           // Keeps only the part before the first '.', so "3.00" gives 3; an empty or non-numeric
           // value gives 0.
           mmmHead.PACK_NO = int.Parse(node1.ChildNodes[9].InnerText.Split('.')[0]);
       }
       catch
       {
           mmmHead.PACK_NO = 0;
       }
       try
       {
           // Text that will not parse leaves this date column unset instead of stopping the
           // import; INVOICE_DATE and D_DATE work the same way.
           mmmHead.I_E_DATE =DateTime.Parse(node1.ChildNodes[10].InnerText);
       }
       catch{}
       mmmHead.I_E_FLAG = node1.ChildNodes[11].InnerText;

       mmmHead.ENTRY_ID = node1.ChildNodes[12].InnerText;

       // With child 47 "ABCD123" and child 44 "12.000", the note is "/ABCD/ABCD123/12PCS".
       mmmHead.NOTE_S = string.Format("/{0}/{1}/{2}PCS", node1.ChildNodes[47].InnerText.Substring(0,4), node1.ChildNodes[47].InnerText, node1.ChildNodes[44].InnerText.Split('.')[0]);

       mmmHead.DISTINATE_PORT = "2218";

       mmmHead.FEE_MARK = node1.ChildNodes[15].InnerText;

       mmmHead.FEE_CURR = node1.ChildNodes[16].InnerText;

       // Unlike the guarded fields above, a decimal that does not parse throws here, and the
       // exception escapes Analysis.
       mmmHead.FEE_RATE = decimal.Parse(node1.ChildNodes[17].InnerText);

       mmmHead.TRAF_MODE ="7";

       mmmHead.GROSS_WT = decimal.Parse(node1.ChildNodes[19].InnerText);

       mmmHead.BUYER = node1.ChildNodes[20].InnerText;

       mmmHead.SELLER = node1.ChildNodes[21].InnerText;

       try
       {
           mmmHead.INVOICE_DATE = DateTime.Parse(node1.ChildNodes[22].InnerText);
       }
       catch{}
       mmmHead.MANUAL_NO = node1.ChildNodes[23].InnerText;
       try
       {
           mmmHead.D_DATE = DateTime.Parse(node1.ChildNodes[24].InnerText);
       }
       catch{}
       mmmHead.TRADE_CO = node1.ChildNodes[25].InnerText;

       mmmHead.OWNER_CODE = node1.ChildNodes[2].InnerText.Substring(node1.ChildNodes[2].InnerText.Length - 11, 10);
       mmmHead.AGENT_CODE = "1234567890";
       mmmHead.AGENT_NAME = "示例代理商";
       mmmHead.TRAF_NAME = node1.ChildNodes[29].InnerText;

       mmmHead.VOYAGE_NO = node1.ChildNodes[30].InnerText;
       mmmHead.BILL_NO = node1.ChildNodes[8].InnerText;
       mmmHead.IN_RATIO = node1.ChildNodes[32].InnerText;
       mmmHead.PAY_WAY = node1.ChildNodes[33].InnerText;
       mmmHead.LICENSE_NO = node1.ChildNodes[34].InnerText;
       mmmHead.DISTRICT_CODE = node1.ChildNodes[35].InnerText;
       mmmHead.APPR_NO = node1.ChildNodes[36].InnerText;
       mmmHead.INSUR_MARK = node1.ChildNodes[37].InnerText;
       mmmHead.INSUR_RATE = node1.ChildNodes[38].InnerText;
       mmmHead.INSUR_CURR = node1.ChildNodes[39].InnerText;
       mmmHead.OTHER_MARK = node1.ChildNodes[40].InnerText;
       mmmHead.OTHER_RATE = node1.ChildNodes[41].InnerText;
       mmmHead.OTHER_CURR = node1.ChildNodes[42].InnerText;
       mmmHead.WRAP_TYPE = node1.ChildNodes[43].InnerText;
       mmmHead.NET_WT = node1.ChildNodes[45].InnerText;
       mmmHead.EX_SOURCE = node1.ChildNodes[46].InnerText;
       mmmHead.DEL_ORDER = node1.ChildNodes[47].InnerText;
       mmmHead.PIECE_NUM = int.Parse(node1.ChildNodes[44].InnerText.Split('.')[0]);

       this.mmm.mmmHead.AddmmmHeadRow(mmmHead);
       // The head row is added before any item, and each item copies its HeadID, which is the key
       // that nests items under the head row in the grid's FK_mmmItem_mmmHead band.
       NODELIST = xmlDoc.SelectNodes("/Message_Data/Message_Body/CUSCIQ_CARGO_INFO/CARGO_ITEM"); //使用foreach()遍历所有节点
       foreach (XmlNode rootnode in NODELIST)
       {
 node1=rootnode;
           DS.mmm.mmmItemRow mmmItem = mmm.mmmItem.NewmmmItemRow();
               mmmItem.HeadID = mmmHead.HeadID;
               mmmItem.CODE_T = node1.ChildNodes[0].InnerText;
               mmmItem.ART_NO = node1.ChildNodes[1].InnerText;
               mmmItem.G_NAME = node1.ChildNodes[2].InnerText;
               // G_MODEL reads child 13, and child 3 is not read.
               mmmItem.G_MODEL = node1.ChildNodes[13].InnerText;
               mmmItem.ORIGIN_COUNTRY = node1.ChildNodes[4].InnerText;
               mmmItem.G_QTY = decimal.Parse(node1.ChildNodes[5].InnerText);
               mmmItem.G_UNIT = node1.ChildNodes[6].InnerText;
               mmmItem.ART_WEI_NET = decimal.Parse(node1.ChildNodes[7].InnerText);
               mmmItem.ART_WEI_GRO = decimal.Parse(node1.ChildNodes[8].InnerText);
               mmmItem.DECL_PRICE = decimal.Parse(node1.ChildNodes[9].InnerText);
               mmmItem.TRADE_TOTAL = decimal.Parse(node1.ChildNodes[10].InnerText);
               mmmItem.TRADE_CURR = node1.ChildNodes[11].InnerText;
               mmmItem.DESCRIPTION = node1.ChildNodes[12].InnerText;

       this.mmm.mmmItem.AddmmmItemRow(mmmItem);
        }

           // PDF     
          node1 = xmlDoc.SelectSingleNode("/Message_Data/Message_Body/CUSCIQ_FILE_INFO/FILE_ITEM");//指向临时Node 
           // The three files are read from the first FILE_ITEM and its next two siblings; each has
           // its name as child 0 and its base64 content as child 1. All three names pass
           // TempFilePath before anything is written.
           string filename1 = TempFilePath(node1.ChildNodes[0].InnerText);
           string base641 = node1.ChildNodes[1].InnerText;
           node1 = node1.NextSibling;
           string filename2 = TempFilePath(node1.ChildNodes[0].InnerText);
           string base642 = node1.ChildNodes[1].InnerText;
           node1 = node1.NextSibling;
           string filename3 = TempFilePath(node1.ChildNodes[0].InnerText);
           string base643 = node1.ChildNodes[1].InnerText;

           //转pdf
           app.SavePDF2Local(filename1, base641);
           app.SavePDF2Local(filename2, base642);
           app.SavePDF2Local(filename3, base643);
           //释放XMLDoc
           xmlDoc = null;

           this.AddButton("保存", () => { this.SaveData(); });


           // Each lambda captures its own path, so the button opens the file written above.
           this.AddButton("查看文件报关单", () => { OpenPdf(filename1); });


           this.AddButton("查看文件进境要素", () => { OpenPdf(filename2); });


           this.AddButton("查看文件pickinglist", () => { OpenPdf(filename3); });
       }

       private static void OpenPdf(string path)
       {
           // Only paths ending in ".pdf", in any letter case, reach Process.Start; anything else
           // shows an error.
           if (!string.Equals(Path.GetExtension(path), ".pdf", StringComparison.OrdinalIgnoreCase))
           {
               Base.ShowError("文件类型无效: " + Path.GetFileName(path));
               return;
           }
           Process.Start(path);
       }

       /// <summary>
       /// The name is joined to the temp folder and rejected if its full path leaves that folder or
       /// is the folder itself. With TempPath "C:\T", "a.pdf" gives "C:\T\a.pdf", while "..\a.pdf"
       /// resolves to "C:\a.pdf" and an empty name resolves to "C:\T\", so both throw.
       /// </summary>
       private static string TempFilePath(string name)
       {
           string baseDir = Path.GetFullPath(EnvironmentManagement.TempPath + "\\");
           string path = EnvironmentManagement.TempPath + "\\" + name;
           string fullPath = Path.GetFullPath(path);
           if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) || fullPath.Length == baseDir.Length)
           {
               throw new ArgumentException("文件名无效: " + name);
           }
           return path;
       }

       private void SaveData()
       {
         string mmmxml = this.mmm.GetXml().Replace(" xmlns=\"http://tempuri.org/mmm.xsd\"", string.Empty);

            string Error = string.Empty;
            try
            {
                // The dataset's default namespace is stripped from the XML, so the procedure
                // receives elements with no namespace.
                string mmmData = this.mmm.GetXml().Replace(" xmlns=\"http://tempuri.org/mmm.xsd\"", string.Empty); 

                SQL.ExecProc2("[dbo].[p_mmm_Contract]", "", mmmData, ref Error);

                Base.ShowInfo("保存完毕!");

                // Setting DialogResult closes the modal dialog; after an exception the message is
                // shown and the dialog stays open.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }

       }
    }
}
