/*
 * Logs the user in to the web service in two round trips: it fetches an RSA public key for the
 * user name, encrypts the password with that key, and asks for a token with the encrypted text. A
 * token reply without the text error counts as success. The form then closes or hides, stores or
 * clears the name and password in the runtime values, and loads the base configuration. The form
 * serves both as a modal dialog opened by other screens and as a hidden, reused window, and every
 * exit path checks Modal to choose between ending the dialog and hiding.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Security.Cryptography;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.Environment;
using static Galaxy.Client.Environment.DBLite;
using Infragistics.Win.UltraWinGrid;
using Galaxy.Client.Environment.ControlExtend.BillBox;
using Galaxy.Client.Environment.VisualForm;

namespace Galaxy.Client.Crab.FTZWMS
{
    public partial class frmLogIn : System.Windows.Forms.Form
    {
        public frmLogIn()
        {
            InitializeComponent();
            infoUserName.Text = EnvironmentManagement.RuntimeValue.GetValue <string>("loginName");
            infoPassword.Text = EnvironmentManagement.RuntimeValue.GetValue <string>("loginPwd");
            // The save box starts ticked only when both stored values are non-blank, which matches
            // what SaveUserInfo writes.
            if (!string.IsNullOrEmpty(infoUserName.Text.Trim()) && !string.IsNullOrEmpty(infoPassword.Text.Trim()))
            {
                ckbSaveUser.Checked = true;
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(infoUserName.Text.Trim()) || string.IsNullOrEmpty(infoPassword.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("用户名密码不能为空，请重新输入！");
                return;
            }
            try
            {
                string infoUser = infoUserName.Text.Trim();
                // The password is trimmed, so leading or trailing spaces are never part of the
                // encrypted text.
                string infoPwd = infoPassword.Text.Trim();

                string returnLoginString = WebServiceHelper.GetLoginString(infoUser);
                XmlDocument xmlDocuments = new XmlDocument();
                xmlDocuments.LoadXml(returnLoginString);
                XmlElement returnXmlElements = xmlDocuments.DocumentElement;
                // The reply is XML whose remark node holds a second XML document with the key. A
                // missing node gives a null reference, which the catch reports as 异常: followed by
                // its message.
                XmlNode returnXmlNodes = returnXmlElements.SelectSingleNode("/ReturnInfo/remark");
                string result = returnXmlNodes.InnerText;

                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(result);
                XmlElement returnXmlElement = xmlDocument.DocumentElement;
                XmlNode returnXmlNodeM;
                returnXmlNodeM = returnXmlNodeM = returnXmlElement.SelectSingleNode("/RSAKeyValue/Modulus");
                string modulusKey = returnXmlNodeM.InnerText;
                string exponentKey = "";
                XmlNode returnXmlNodeE = returnXmlElement.SelectSingleNode("/RSAKeyValue/Exponent");
                exponentKey += returnXmlNodeE.InnerText;

                RSACryptoServiceProvider RSAProvider = new RSACryptoServiceProvider(); // 新的 RSA 密钥
                RSAParameters RSAKeyInfo = new RSAParameters();
                string strPassword = infoPwd;    // 待加密数据
                // The modulus and exponent arrive base64-encoded, as in the .NET RSA key XML
                // layout that the RSAKeyValue path reads.
                RSAKeyInfo.Exponent = Convert.FromBase64String(exponentKey);
                RSAKeyInfo.Modulus = Convert.FromBase64String(modulusKey);
                RSAProvider.ImportParameters(RSAKeyInfo);
                // PKCS#1 v1.5 padding limits the plaintext to the key size in bytes minus 11, for
                // example 117 UTF-8 bytes for a 1024-bit key. A longer password throws, and the
                // catch reports it.
                byte[] cipherbytes = RSAProvider.Encrypt(Encoding.UTF8.GetBytes(strPassword), false); // false参数表示不使用OAEP填充
                string encryPwd = Convert.ToBase64String(cipherbytes);

                string returnTokenString = WebServiceHelper.GetToken(infoUser, encryPwd);

                // The test is case-sensitive. Only a reply containing error in lower case is
                // treated as a failure, and that reply is shown unchanged.
                if (returnTokenString.IndexOf("error") == -1)
                {
                    // Opened with ShowDialog by the query screens, the dialog is ended through its
                    // result, which gives the other windows back under Mono; the hub's is hidden.
                    if (this.Modal) this.DialogResult = DialogResult.OK; else this.Hide();
                    // A modal form closes only after this handler returns, so the saving and the
                    // config load below still run. If they throw, the catch shows the message but
                    // the dialog still ends with OK.
                    SaveUserInfo();     //保存登录参数后隐藏界面--主界面需要使用登录用户名
                    WebServiceHelper.LoadBasConfig();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(returnTokenString);
                }
            }
            catch (Exception ex)
            {
                // An exception whose message names the customs host is reported as the customs VPN
                // being off instead of showing the raw message.
                if (ex.Message.Contains("wgq.sh.inter.customs"))
                {
                    System.Windows.Forms.MessageBox.Show("异常:海关VPN未打开！");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("异常:" + ex.Message);
                }
            }

        }

        private void btnLogout_Click(object sender, EventArgs e)
        {
            // Cancel ends a modal dialog. Otherwise the form is only hidden and can be shown again
            // with its fields unchanged.
            if (this.Modal) this.DialogResult = DialogResult.Cancel; else this.Hide();
        }

        private void SaveUserInfo()
        {
            // Unticking clears both stored values, so the next start shows empty fields and an
            // unticked box.
            if (ckbSaveUser.Checked)
            {
                EnvironmentManagement.RuntimeValue.SetValue("loginName", infoUserName.Text.Trim());
                EnvironmentManagement.RuntimeValue.SetValue("loginPwd", infoPassword.Text.Trim());
            }
            else
            {
                EnvironmentManagement.RuntimeValue.SetValue("loginName", "");
                EnvironmentManagement.RuntimeValue.SetValue("loginPwd", "");
            }
        }
    }
}
