/*
 * Logs in to an ASP.NET WebForms site over HTTP and scrapes EntryInfo records from its pages with
 * HtmlAgilityPack. An instance keeps one cookie container, shared by the login, list and detail
 * page states after a successful Login. It also keeps the hidden __VIEWSTATE and __EVENTVALIDATION
 * values that each form must post back. Login must run first. The list queries then search by
 * ApprNo, EntryId or BillNo and read rows from the result table, while the detail query reads
 * named input fields and four timing tables. Static batch helpers create an instance, log in and
 * loop over many keys inside a progress form, adding results to a shared list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HtmlAgilityPack;
using System.Net;
using System.IO;
using Galaxy.Client.Environment.Common;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.NebulaCommon
{
    public class KSDInfo2
    {
        #region webPage
        /// <summary>
        /// State for one WebForms page: the cookies sent with its requests and the two hidden
        /// tokens the page issued, which must be posted back unchanged for the server to accept a
        /// postback.
        /// </summary>
        public class webPage
        {
            public CookieContainer cookie { get; set; }
            public string viewSTATE { get; set; }
            public string eventVALIDATION { get; set; }
        }
        #endregion webPage

        /// <summary>
        /// Login fills all three cookies with the same container instance, so cookies the site sets
        /// during login also travel with the list and detail requests.
        /// </summary>
        private webPage _pageLogin;
        private webPage _pageList;
        private webPage _pageDetail;

        private const string _strDomain = "www.ksdinfo.com";
        private string _strIndexPage = string.Format("http://{0}/default.aspx", _strDomain);
        private string _strUserPage = string.Format("http://{0}/User/Default.aspx", _strDomain);
        /// <summary>
        /// The single page used by all three list searches; they share one webPage state, so a
        /// token refreshed by one search is what the next search posts.
        /// </summary>
        private string _strListPage = string.Format("http://{0}/Ksd_Web_Update/Web_BaoGuan_Real_Time.aspx", _strDomain);
        private string _strDetailPage = string.Format("http://{0}/KsdGetData/Default.aspx", _strDomain);

        /// <summary>
        /// The constructor either throws or overwrites both values, so these initial strings are
        /// never posted.
        /// </summary>
        private string _strUser = "USER_PLACEHOLDER";
        private string _strPwd = "PASSWORD_PLACEHOLDER";

        /// <summary>
        /// Rejects a null or empty user or password before any request is made; the page states
        /// start with null cookies and empty tokens, which is what the other methods test to decide
        /// whether Login has run.
        /// </summary>
        public KSDInfo2(string strUser, string strPwd)
        {
            if (string.IsNullOrEmpty(strUser) || string.IsNullOrEmpty(strPwd))
            {
                throw new Exception("缺少用户名或密码！");
            }
            this._strUser = strUser;
            this._strPwd = strPwd;
            this._pageLogin = new webPage();
            this._pageList = new webPage();
            this._pageDetail = new webPage();
        }

        /// <summary>
        /// Plain GET that reads the whole body as text in the given encoding; a non-success HTTP
        /// status makes GetResponse throw a WebException, which is not caught here.
        /// </summary>
        public static string GetHtmlData(string getUrl, Encoding pageEncoding, CookieContainer cookie)
        {
            string result = "";
            HttpWebRequest request = WebRequest.Create(getUrl) as HttpWebRequest;
            request.Method = "GET";
            // Passing the caller's container means cookies from this response are stored in it and
            // reused by later calls with the same container.
            request.CookieContainer = cookie;
            using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
            {
                using (StreamReader responseReader = new StreamReader(response.GetResponseStream(), pageEncoding))
                {
                    result = responseReader.ReadToEnd();
                }
            }
            return result;
        }
        /// <summary>
        /// Sends postData as a form-encoded POST body and returns the response text. Callers escape
        /// every value with Uri.EscapeDataString first, so the body itself is plain ASCII.
        /// </summary>
        public static string PostHtmlData(string postURL, string postData, Encoding pageEncoding, CookieContainer cookie)
        {
            HttpWebResponse response;
            // ContentLength must be the byte count, not the character count, so the bytes are
            // produced before the request is set up; an empty postData gives a zero-length body,
            // as the detail query uses.
            byte[] byteArray = pageEncoding.GetBytes(postData);
            try
            {
                HttpWebRequest request = WebRequest.Create(postURL) as HttpWebRequest;
                request.Method = "POST";
                request.KeepAlive = true;
                request.ContentType = "application/x-www-form-urlencoded";
                request.CookieContainer = cookie;
                request.ContentLength = byteArray.Length;
                Stream reqStream = request.GetRequestStream();
                reqStream.Write(byteArray, 0, byteArray.Length);
                reqStream.Close();

                // The request body is fully written and closed before GetResponse, which is when
                // the request is actually sent.
                response = request.GetResponse() as HttpWebResponse;

                cookie = request.CookieContainer;

                Stream resStream = response.GetResponseStream();
                string result;
                using (StreamReader sr = new StreamReader(resStream, pageEncoding))
                {
                    result = sr.ReadToEnd();
                    sr.Close();
                    resStream.Close();
                }
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts the login form and, only on success, stores the cookie container in all three page
        /// states; the list and detail methods refuse to run until this has happened.
        /// </summary>
        public void Login()
        {
            CookieContainer cookie;
            // A container from an earlier successful login is reused, so calling Login again keeps
            // the existing session cookies.
            if (this._pageLogin.cookie != null)
            {
                cookie = this._pageLogin.cookie;
            }
            else
            {
                cookie = new CookieContainer();
            }
            // The login tokens are fetched from the index page only when missing, so later logins
            // reuse the first page's tokens; the GET also lets the site place its initial cookies
            // in the container.
            if (string.IsNullOrWhiteSpace(this._pageLogin.viewSTATE) ||
                string.IsNullOrWhiteSpace(this._pageLogin.eventVALIDATION))
            {
                string strPage = KSDInfo2.GetHtmlData(_strIndexPage, Encoding.Default, cookie);

                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(strPage);

                // GetElementbyId returns null when the page has no element with that id, so a page
                // without these hidden fields makes this line throw a NullReferenceException.
                this._pageLogin.viewSTATE = doc.GetElementbyId("__VIEWSTATE").GetAttributeValue("value", "");
                this._pageLogin.eventVALIDATION = doc.GetElementbyId("__EVENTVALIDATION").GetAttributeValue("value", "");
            }
            string strData = string.Format("user={0}&pwd={1}",
                Uri.EscapeDataString(this._strUser),
                Uri.EscapeDataString(this._strPwd));

            // __EVENTTARGET names the control that raised the postback, as a WebForms link button
            // would when clicked, so the server runs the LinLogin handler rather than treating the
            // post as a plain reload.
            strData += "&__EVENTTARGET=LinLogin&__EVENTARGUMENT=";
            strData += string.Format("&__VIEWSTATE={0}", Uri.EscapeDataString(this._pageLogin.viewSTATE));
            strData += string.Format("&__EVENTVALIDATION={0}", Uri.EscapeDataString(this._pageLogin.eventVALIDATION));

            string strHtml = KSDInfo2.PostHtmlData(this._strIndexPage, strData, Encoding.Default, cookie);
            // Success is recognised only by the marker text RetLongin() somewhere in the returned
            // page; any other page throws, leaving the cookies unstored so the queries still
            // refuse to run.
            if (strHtml.IndexOf("RetLongin()") < 0)
            {
                throw new Exception("登录失败");
            }
            this._pageLogin.cookie = cookie;
            this._pageList.cookie = cookie;
            this._pageDetail.cookie = cookie;
        }

        /// <summary>
        /// Searches the list page by ApprNo and returns one EntryInfo. It never returns null: if no
        /// row matches, only ApprNo is set and every other field stays at its default.
        /// </summary>
        public EntryInfo GetInfoByApprNo(string strApprNo)
        {
            if (string.IsNullOrWhiteSpace(strApprNo))
            {
                throw new Exception("合同号不能为空！");
            }
            // Only the cookie is checked; a Login attempt that threw never sets it.
            if (this._pageList.cookie == null)
            {
                throw new Exception("请先登录！");
            }
            string strViewSATE = "";
            string strEventValidation = "";

            // The list page tokens are fetched by a GET only on the first query; afterwards each
            // query posts the tokens taken from the previous query's response.
            if (string.IsNullOrWhiteSpace(this._pageList.viewSTATE) ||
                string.IsNullOrWhiteSpace(this._pageList.eventVALIDATION))
            {
                string strPage = KSDInfo2.GetHtmlData(this._strListPage, Encoding.Default, this._pageList.cookie);

                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(strPage);

                this._pageList.viewSTATE = doc.GetElementbyId("__VIEWSTATE").GetAttributeValue("value", "");
                this._pageList.eventVALIDATION = doc.GetElementbyId("__EVENTVALIDATION").GetAttributeValue("value", "");
            }

            string strData = "";
            // types and the ButtonN field both mark this as the ApprNo search: 3 here, 1 for
            // EntryId and 2 for BillNo. The other key boxes are posted empty so only one criterion
            // applies.
            strData = "types=3";
            strData += string.Format("&Button3={0}", Uri.EscapeDataString("查询"));
            strData += string.Format("&__VIEWSTATE={0}", Uri.EscapeDataString(this._pageList.viewSTATE));
            strData += string.Format("&__EVENTVALIDATION={0}", Uri.EscapeDataString(this._pageList.eventVALIDATION));

            strData += string.Format("&txtHetong={0}", Uri.EscapeDataString(strApprNo));
            // Start and end are both today's date in yyyy-MM-dd form, so the search window is the
            // current day only.
            strData += string.Format("&txtStartTime={0}&txtEndTime={1}",
                Uri.EscapeDataString(DateTime.Today.ToString("yyyy-MM-dd")),
                Uri.EscapeDataString(DateTime.Today.ToString("yyyy-MM-dd")));

            // The two drop-down lists are always posted with the fixed values 00 and 0.
            strData += string.Format("&ddlguanqu={0}&ddlIo_Flag={1}",
                Uri.EscapeDataString("00"),
                Uri.EscapeDataString("0"));

            strData += "&txtEntry=&txtBill_No=";

            // The response is another version of the same list page, so its fresh tokens are saved
            // for the next query before the table is read.
            string strHtml = KSDInfo2.PostHtmlData(this._strListPage, strData, Encoding.Default, this._pageList.cookie);
            {
                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(strHtml);
                // These lines throw if the response is not a list page, for example an error page;
                // in that case the stored tokens keep their old values.
                strViewSATE = doc.GetElementbyId("__VIEWSTATE").GetAttributeValue("value", "");
                strEventValidation = doc.GetElementbyId("__EVENTVALIDATION").GetAttributeValue("value", "");
                if (this._pageList.viewSTATE != strViewSATE)
                {
                    this._pageList.viewSTATE = strViewSATE;
                }
                if (this._pageList.eventVALIDATION != strEventValidation)
                {
                    this._pageList.eventVALIDATION = strEventValidation;
                }

                // SelectNodes returns null rather than an empty collection when the result table
                // has no rows, which the loop below turns into zero iterations.
                HtmlNodeCollection trNodes = doc.DocumentNode.SelectNodes("//table[@class='list-table']/tr");

                EntryInfo ei = new EntryInfo();
                ei.ApprNo = strApprNo;
                // Walking from the last row to the first means that when several rows match, the
                // values written last come from the topmost matching row. Example: rows 1 and 4
                // both match; row 4 is written first, then row 1 overwrites it and wins.
                for (int i = (trNodes == null ? 0 : trNodes.Count) - 1; i >= 0; i--)
                {
                    HtmlNodeCollection tdNodes = trNodes[i].SelectNodes("td");
                    // Rows with no td cells, such as a header row built from th cells, give null
                    // and are skipped. The column order read here is 0 EntryId, 1 BillNo, 2
                    // ApprNo, 3 date, 4 trade name, 5 supervision, 6 status.
                    if (tdNodes != null && tdNodes[2].InnerText.Trim() == strApprNo)
                    {
                        ei.EntryId = tdNodes[0].InnerText.Trim();
                        ei.BillNo = tdNodes[1].InnerText.Trim();
                        ei.DeclarationDate = tdNodes[3].InnerText.Trim();
                        ei.TradeName = tdNodes[4].InnerText.Trim();
                        ei.Supervision = tdNodes[5].InnerText.Trim();
                        ei.Status = tdNodes[6].InnerText.Trim();
                    }
                } return ei;
            }
        }
        /// <summary>
        /// Same flow as the ApprNo search, but it matches column 0 against the EntryId. It returns
        /// an EntryInfo holding only the EntryId when nothing matches, and the topmost matching row
        /// when several do.
        /// </summary>
        public EntryInfo GetInfoByEntryId(string strEntryId)
        {
            if (string.IsNullOrWhiteSpace(strEntryId))
            {
                throw new Exception("报关单号不能为空！");
            }
            if (this._pageList.cookie == null)
            {
                throw new Exception("请先登录！");
            }
            string strViewSATE = "";
            string strEventValidation = "";

            if (string.IsNullOrWhiteSpace(this._pageList.viewSTATE) ||
                string.IsNullOrWhiteSpace(this._pageList.eventVALIDATION))
            {
                string strPage = KSDInfo2.GetHtmlData(this._strListPage, Encoding.Default, this._pageList.cookie);

                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(strPage);

                this._pageList.viewSTATE = doc.GetElementbyId("__VIEWSTATE").GetAttributeValue("value", "");
                this._pageList.eventVALIDATION = doc.GetElementbyId("__EVENTVALIDATION").GetAttributeValue("value", "");
            }

            string strData = "";
            strData = "types=1";
            strData += string.Format("&Button1={0}", Uri.EscapeDataString("查询"));
            strData += string.Format("&__VIEWSTATE={0}", Uri.EscapeDataString(this._pageList.viewSTATE));
            strData += string.Format("&__EVENTVALIDATION={0}", Uri.EscapeDataString(this._pageList.eventVALIDATION));

            strData += string.Format("&txtEntry={0}", Uri.EscapeDataString(strEntryId));
            strData += string.Format("&txtStartTime={0}&txtEndTime={1}",
                Uri.EscapeDataString(DateTime.Today.ToString("yyyy-MM-dd")),
                Uri.EscapeDataString(DateTime.Today.ToString("yyyy-MM-dd")));

            strData += string.Format("&ddlguanqu={0}&ddlIo_Flag={1}",
                Uri.EscapeDataString("00"),
                Uri.EscapeDataString("0"));

            strData += "&txtHetong=&txtBill_No=";

            string strHtml = KSDInfo2.PostHtmlData(this._strListPage, strData, Encoding.Default, this._pageList.cookie);
            {
                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(strHtml);
                strViewSATE = doc.GetElementbyId("__VIEWSTATE").GetAttributeValue("value", "");
                strEventValidation = doc.GetElementbyId("__EVENTVALIDATION").GetAttributeValue("value", "");
                if (this._pageList.viewSTATE != strViewSATE)
                {
                    this._pageList.viewSTATE = strViewSATE;
                }
                if (this._pageList.eventVALIDATION != strEventValidation)
                {
                    this._pageList.eventVALIDATION = strEventValidation;
                }

                HtmlNodeCollection trNodes = doc.DocumentNode.SelectNodes("//table[@class='list-table']/tr");

                EntryInfo ei = new EntryInfo();
                ei.EntryId = strEntryId;
                for (int i = (trNodes == null ? 0 : trNodes.Count) - 1; i >= 0; i--)
                {
                    HtmlNodeCollection tdNodes = trNodes[i].SelectNodes("td");
                    if (tdNodes != null && tdNodes[0].InnerText.Trim() == strEntryId)
                    {
                        ei.ApprNo = tdNodes[2].InnerText.Trim();
                        ei.BillNo = tdNodes[1].InnerText.Trim();
                        ei.DeclarationDate = tdNodes[3].InnerText.Trim();
                        ei.TradeName = tdNodes[4].InnerText.Trim();
                        ei.Supervision = tdNodes[5].InnerText.Trim();
                        ei.Status = tdNodes[6].InnerText.Trim();
                    }
                } return ei;
            }
        }
        /// <summary>
        /// Same list search keyed on BillNo, but it collects every row whose column 1 equals the
        /// bill number. Rows keep page order, and the result is an empty array when none match.
        /// </summary>
        public EntryInfo[] GetInfosByBillNo(string strBillNo)
        {
            if (string.IsNullOrWhiteSpace(strBillNo))
            {
                throw new Exception("提单号不能为空！");
            }
            if (this._pageList.cookie == null)
            {
                throw new Exception("请先登录！");
            }
            string strViewSATE = "";
            string strEventValidation = "";

            if (string.IsNullOrWhiteSpace(this._pageList.viewSTATE) ||
                string.IsNullOrWhiteSpace(this._pageList.eventVALIDATION))
            {
                string strPage = KSDInfo2.GetHtmlData(this._strListPage, Encoding.Default, this._pageList.cookie);

                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(strPage);

                this._pageList.viewSTATE = doc.GetElementbyId("__VIEWSTATE").GetAttributeValue("value", "");
                this._pageList.eventVALIDATION = doc.GetElementbyId("__EVENTVALIDATION").GetAttributeValue("value", "");
            }

            string strData = "";
            strData = "types=2";
            strData += string.Format("&Button2={0}", Uri.EscapeDataString("查询"));
            strData += string.Format("&__VIEWSTATE={0}", Uri.EscapeDataString(this._pageList.viewSTATE));
            strData += string.Format("&__EVENTVALIDATION={0}", Uri.EscapeDataString(this._pageList.eventVALIDATION));
            strData += string.Format("&txtBill_No={0}", Uri.EscapeDataString(strBillNo));
            strData += string.Format("&txtStartTime={0}&txtEndTime={1}",
                Uri.EscapeDataString(DateTime.Today.ToString("yyyy-MM-dd")),
                Uri.EscapeDataString(DateTime.Today.ToString("yyyy-MM-dd")));

            strData += string.Format("&ddlguanqu={0}&ddlIo_Flag={1}",
                Uri.EscapeDataString("00"),
                Uri.EscapeDataString("0"));

            strData += "&txtHetong=&txtEntry=";

            string strHtml = KSDInfo2.PostHtmlData(this._strListPage, strData, Encoding.Default, this._pageList.cookie);
            {
                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(strHtml);

                strViewSATE = doc.GetElementbyId("__VIEWSTATE").GetAttributeValue("value", "");
                strEventValidation = doc.GetElementbyId("__EVENTVALIDATION").GetAttributeValue("value", "");
                if (this._pageList.viewSTATE != strViewSATE)
                {
                    this._pageList.viewSTATE = strViewSATE;
                }
                if (this._pageList.eventVALIDATION != strEventValidation)
                {
                    this._pageList.eventVALIDATION = strEventValidation;
                }

                HtmlNodeCollection trNodes = doc.DocumentNode.SelectNodes("//table[@class='list-table']/tr");

                List<EntryInfo> rets = new List<EntryInfo>();
                // The null check sits in the loop condition, so a page without the table gives
                // zero iterations and an empty result.
                for (int i = 0; trNodes != null && i < trNodes.Count; i++)
                {
                    HtmlNodeCollection tdNodes = trNodes[i].SelectNodes("td");
                    if (tdNodes != null && tdNodes[1].InnerText.Trim() == strBillNo)
                    {
                        EntryInfo ei = new EntryInfo();
                        ei.EntryId = tdNodes[0].InnerText.Trim();
                        ei.BillNo = strBillNo;
                        ei.ApprNo = tdNodes[2].InnerText.Trim();
                        ei.DeclarationDate = tdNodes[3].InnerText.Trim();
                        ei.TradeName = tdNodes[4].InnerText.Trim();
                        ei.Supervision = tdNodes[5].InnerText.Trim();
                        ei.Status = tdNodes[6].InnerText.Trim();
                        rets.Add(ei);
                    }
                } return rets.ToArray();
            }
        }
        /// <summary>
        /// Loads the detail page for one EntryId and fills a richer EntryInfo from its input
        /// fields. It needs only the detail cookie from Login, not any stored tokens.
        /// </summary>
        public EntryInfo GetDetailInfoByEntryId(string strEntryId)
        {
            if (string.IsNullOrWhiteSpace(strEntryId))
            {
                throw new Exception("报关单号不能为空！");
            }
            if (this._pageDetail.cookie == null)
            {
                throw new Exception("请先登录！");
            }
            string strData = "";
            // The entry id and a temps flag travel in the query string, while the POST body is
            // empty; the method still uses POST, so PostHtmlData sends a zero-length form body.
            string strPage = KSDInfo2.PostHtmlData(string.Format("{0}?entryid={1}&temps=notemp", this._strDetailPage, strEntryId), strData, Encoding.Default, this._pageDetail.cookie);
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(strPage);

            // Each value is read from the value attribute of the input with that id.
            // GetAttributeValue returns an empty string when the attribute is absent, but a
            // missing element makes the lookup throw and abandons the whole record.
            EntryInfo ei = new EntryInfo()
            {
                EntryId = strEntryId,
                DeclName = doc.GetElementbyId("txtDeclName").GetAttributeValue("value", ""),
                ShipNameVoyageNo = doc.GetElementbyId("txtShipNameVoyageNo").GetAttributeValue("value", ""),
                PackNo = doc.GetElementbyId("txtPackNo").GetAttributeValue("value", ""),
                TransfMode = doc.GetElementbyId("txttransfMode").GetAttributeValue("value", ""),
                BillNo = doc.GetElementbyId("txtBillNo").GetAttributeValue("value", ""),
                TradeName = doc.GetElementbyId("txtTradeName").GetAttributeValue("value", ""),
                DeclarationDate = doc.GetElementbyId("txtDeclTime").GetAttributeValue("value", ""),
                Weight = doc.GetElementbyId("txtweight").GetAttributeValue("value", ""),
                GuanQu = doc.GetElementbyId("txtGuanQu").GetAttributeValue("value", ""),
                ApprNo = doc.GetElementbyId("txtAppNo").GetAttributeValue("value", ""),
                Supervision = doc.GetElementbyId("txttradeMode").GetAttributeValue("value", ""),
                IOFlag = doc.GetElementbyId("txtIOFlag").GetAttributeValue("value", ""),
            };
            // Each of the four timing blocks holds a table; the time is read from the input in the
            // third cell of its first row and passed to App.getDatetime. A block without rows or
            // without that input makes the chain throw.
            HtmlNodeCollection trNodes = doc.GetElementbyId("lblentryTb").SelectNodes("table/tr");
            ei.EntryTime = App.getDatetime(trNodes[0].SelectNodes("td")[2].SelectSingleNode("input").GetAttributeValue("value", ""));

            trNodes = doc.GetElementbyId("lblrelTb").SelectNodes("table/tr");
            ei.RealTime = App.getDatetime(trNodes[0].SelectNodes("td")[2].SelectSingleNode("input").GetAttributeValue("value", ""));

            trNodes = doc.GetElementbyId("lblcheckTb").SelectNodes("table/tr");
            ei.CheckTime = App.getDatetime(trNodes[0].SelectNodes("td")[2].SelectSingleNode("input").GetAttributeValue("value", ""));

            trNodes = doc.GetElementbyId("lblrtxTb").SelectNodes("table/tr");
            ei.RTXTime = App.getDatetime(trNodes[0].SelectNodes("td")[2].SelectSingleNode("input").GetAttributeValue("value", ""));

            return ei;
        }

        /// <summary>
        /// Batch wrapper: one instance and one login serve every ApprNo in the array. A null or
        /// empty array returns an empty array without showing the form or logging in.
        /// </summary>
        public static EntryInfo[] GetInfoByApprNo(string strUser, string strPwd, string[] strApprNos)
        {
            List<EntryInfo> eis = new List<EntryInfo>();
            if (strApprNos == null || strApprNos.Length == 0)
            {
                return eis.ToArray();
            }
            // The form's maximum is the number of keys, and each processed key advances it by one
            // through AddValue.
            using (frmProgressBarForm frmBar = new frmProgressBarForm(strApprNos.Length, PercentTextType.Index, 0, null))
            {
                // All work, including construction and Login, runs inside this Action, which is
                // handed to ShowForm; the list eis is filled from inside it and read after the
                // using block ends.
                Action fun = new Action(() =>
                {
                    KSDInfo2 ki = new KSDInfo2(strUser, strPwd);
                    ki.Login();

                    foreach (string strApprNo in strApprNos)
                    {
                        // The cancel flag is checked before each key, so cancelling stops before
                        // the next request and keeps the results gathered so far.
                        if (frmBar.isCanceled)
                        {
                            break;
                        }
                        frmBar.AddValue(string.Format("正在获取 {0}", strApprNo), 1);
                        // Unlike the other batch helpers, this call has no try/catch, so an
                        // exception from one lookup leaves the Action and the loop does not reach
                        // the remaining keys or CloseForm.
                        eis.Add(ki.GetInfoByApprNo(strApprNo));
                    }
                    frmBar.CloseForm();
                });
                frmBar.ShowForm(fun);
            }
            return eis.ToArray();
        }
        /// <summary>
        /// Batch lookup by EntryId with one login for the whole run. Each result holds only the
        /// list columns, not the detail fields.
        /// </summary>
        public static EntryInfo[] GetInfoByEntryId(string strUser, string strPwd, string[] strEntryIds)
        {
            List<EntryInfo> eis = new List<EntryInfo>();
            if (strEntryIds == null || strEntryIds.Length == 0)
            {
                return eis.ToArray();
            }
            using (frmProgressBarForm frmBar = new frmProgressBarForm(strEntryIds.Length, PercentTextType.Index, 0, null))
            {
                Action fun = new Action(() =>
                {
                    KSDInfo2 ki = new KSDInfo2(strUser, strPwd);
                    ki.Login();

                    foreach (string strEntryId in strEntryIds)
                    {
                        if (frmBar.isCanceled)
                        {
                            break;
                        }
                        frmBar.AddValue(string.Format("正在获取 {0}", strEntryId), 1);
                        // A failed lookup is swallowed, so that key contributes nothing and the
                        // returned array can be shorter than the input, with no marker of which
                        // keys failed.
                        try
                        {
                            eis.Add(ki.GetInfoByEntryId(strEntryId));
                        }
                        catch { }
                    }
                    frmBar.CloseForm();
                });
                frmBar.ShowForm(fun);
            }
            return eis.ToArray();
        }
        /// <summary>
        /// Logs in and runs the BillNo search before any progress form appears, so failures there
        /// reach the caller directly. Then it loads the detail page for each EntryId the search
        /// found.
        /// </summary>
        public static EntryInfo[] GetDetailInfoByBillNo(string strUser, string strPwd, string strBillNo)
        {
            List<EntryInfo> eis = new List<EntryInfo>();
            if (string.IsNullOrWhiteSpace(strBillNo))
            {
                return eis.ToArray();
            }
            KSDInfo2 ki = new KSDInfo2(strUser, strPwd);
            ki.Login();

            // An empty search result returns an empty array without showing the progress form.
            EntryInfo[] eIds = ki.GetInfosByBillNo(strBillNo);
            if (eIds.Length == 0)
            {
                return eis.ToArray();
            }
            using (frmProgressBarForm frmBar = new frmProgressBarForm(eIds.Length, PercentTextType.Index, 0, null))
            {
                // The instance created above is reused, so the detail requests run in the session
                // from the single Login made before the form was shown.
                Action fun = new Action(() =>
                {
                    foreach (EntryInfo eid in eIds)
                    {
                        if (frmBar.isCanceled)
                        {
                            break;
                        }
                        frmBar.AddValue(string.Format("正在获取 {0}", eid.EntryId), 1);
                        try
                        {
                            eis.Add(ki.GetDetailInfoByEntryId(eid.EntryId));
                        }
                        catch { }
                    }
                    frmBar.CloseForm();
                });
                frmBar.ShowForm(fun);
            }
            return eis.ToArray();
        }
        /// <summary>
        /// Batch detail lookup for a list of EntryIds with one login. Entries whose detail page
        /// fails to parse are skipped, so the output keeps input order but may have fewer items.
        /// </summary>
        public static EntryInfo[] GetDetailInfoByEntryId(string strUser, string strPwd, string[] strEntryIds)
        {
            List<EntryInfo> eis = new List<EntryInfo>();
            if (strEntryIds == null || strEntryIds.Length == 0)
            {
                return eis.ToArray();
            }
            using (frmProgressBarForm frmBar = new frmProgressBarForm(strEntryIds.Length, PercentTextType.Index, 0, null))
            {
                Action fun = new Action(() =>
                {
                    KSDInfo2 ki = new KSDInfo2(strUser, strPwd);
                    ki.Login();

                    foreach (string strEntryId in strEntryIds)
                    {
                        if (frmBar.isCanceled)
                        {
                            break;
                        }
                        frmBar.AddValue(string.Format("正在获取 {0}", strEntryId), 1);
                        try
                        {
                            eis.Add(ki.GetDetailInfoByEntryId(strEntryId));
                        }
                        catch { }
                    }
                    frmBar.CloseForm();
                });
                frmBar.ShowForm(fun);
            }
            // The array is built from whatever the shared list holds once the form is disposed, so
            // a cancelled or interrupted run returns a partial result.
            return eis.ToArray();
        }
    }
}
