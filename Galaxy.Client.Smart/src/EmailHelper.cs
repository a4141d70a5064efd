/*
 * Sends one HTML mail over SMTP using the sender settings held in the public fields, which must be
 * set before Send. Failure never escapes as an exception: Send returns false and leaves the
 * message in ErrInfo.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace Galaxy.Client.Smart
{
    public class EmailHelper
    {
        public string SenderAccount = "";
        public string SenderPassword = "";
        public string SenderDisplayName = "";
        public string SMTPHost = "";
        /// <summary>
        /// Holds the last failure message; a successful send clears it, so it only ever describes
        /// the most recent call.
        /// </summary>
        public string ErrInfo = "";
        public bool Send(string ReceiverList, string CCList, string Subject, string Body)
        {
            try
            {
                MailMessage mailMessage = new MailMessage();
                mailMessage.From = new MailAddress(SenderAccount, SenderDisplayName);
                mailMessage.Subject = Subject;
                // MailAddressCollection.Add accepts a comma-separated string, so ReceiverList may
                // name several recipients; a malformed address throws and is caught below.
                mailMessage.To.Add(ReceiverList);
                if (CCList.Trim() != "") mailMessage.CC.Add(CCList);
                mailMessage.IsBodyHtml = true;

                // Line breaks are turned into HTML breaks because the body is sent as HTML, and
                // the whole text is then wrapped in bold.
                Body = Body.Replace("\r\n", "</br>");

                mailMessage.Body = "<HTML><HEAD><BODY><b>" + Body + "</b></BODY></HEAD></HTML>";

                mailMessage.BodyEncoding = System.Text.Encoding.UTF8;
                mailMessage.Priority = MailPriority.Normal;

                // The port is the client setting smtp.port (25 unless set).
                SmtpClient smtp = new SmtpClient(SMTPHost, Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue("smtp.port", 25));

                smtp.UseDefaultCredentials = false;
                smtp.Credentials = new NetworkCredential(SenderAccount, SenderPassword);
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;

                smtp.Send(mailMessage);
                this.ErrInfo = "";
                return true;
            }
            catch (Exception ex)
            {
                // Any failure ends up here, including a null CCList or an SMTP error.
                this.ErrInfo = ex.Message;
                return false;
            }
        }
    }
}
