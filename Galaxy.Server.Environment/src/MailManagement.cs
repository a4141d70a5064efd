/*
 * Sends SMTP mail described by a MailItem, either on the caller's thread with errors raised or on
 * a separate thread with errors dropped. SendMail picks the path from MailItem.ErrorType, and both
 * paths end in PostMail. PostMail fills in a default sender, credentials and host wherever the
 * item leaves them null, builds a MailMessage and SmtpClient from the item's fields, and sends the
 * message. These defaults and the optional footer are written back into the item itself, so the
 * caller's MailItem is changed after the call.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Galaxy.Server.Environment;
using Galaxy.Base.Common;

namespace Galaxy.Server.Environment
{
    public class MailManagement
    {
        public static void SendMail(MailItem mItem)
        {
            // ThrowError sends synchronously so that a failure reaches the caller. Ignore starts a
            // new thread and returns at once. Any other value sends nothing.
            if (mItem.ErrorType == MailErrorType.ThrowError)
            {
                PostMail(mItem);
            }
            else if (mItem.ErrorType == MailErrorType.Ignore)
            {
                System.Threading.Thread _thread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(PostMail));
                _thread.Start(mItem);
            }
        }

        private static void PostMail(Object Item)
        {
            MailItem theItem = Item as MailItem;
            MailAddress theGalaxyEmail = new MailAddress("galaxy@mailservice.example");

            if (theItem.MailFrom == null)
            {
                theItem.MailFrom = theGalaxyEmail;
                theItem.MailPassword = "MAIL_PASSWORD_PLACEHOLDER";
            }

            if (theItem.SMTP == null)
            {
                theItem.SMTP = "mail.mailservice.example";
            }

            // MailAddress has no == overload, so this compares references. It is true only when
            // MailFrom was null and just received the default sender above, so a caller-supplied
            // sender never gets the footer.
            if (theItem.MailFrom == theGalaxyEmail)
            {
                if (theItem.ReplyTo == null || theItem.ReplyTo == theItem.MailFrom)
                {
                    theItem.MessageBody += "<p>此邮件为系统自动发送，请勿直接回复</p>";
                }
            }

            SmtpClient mClient = new SmtpClient();
            mClient.Host = theItem.SMTP;
            mClient.UseDefaultCredentials = false;
            // An empty MailUserName logs in with the sender's address instead.
            mClient.Credentials = new System.Net.NetworkCredential(theItem.MailUserName == "" ? theItem.MailFrom.Address : theItem.MailUserName, theItem.MailPassword);
            mClient.DeliveryMethod = SmtpDeliveryMethod.Network;

            MailMessage mMessage = new MailMessage();

            for (int i = 0; i < theItem.MailAddressList.Count; i++)
            {
                mMessage.To.Add(theItem.MailAddressList[i]);
            }

            mMessage.From = theItem.MailFrom;

            mMessage.Subject = theItem.MessageSubject;
            mMessage.Body = theItem.MessageBody;
            mMessage.BodyEncoding = theItem.MessageEncoding;
            mMessage.IsBodyHtml = theItem.IsBodyHTML;
            mMessage.ReplyTo = theItem.ReplyTo;

            mClient.EnableSsl = theItem.EnableSSL;

            for (int i = 0; i < theItem.AttachmentList.Count; i++)
            {
                mMessage.Attachments.Add(theItem.AttachmentList[i]);
            }

            try
            {
                mClient.Send(mMessage);
            }
            catch (Exception e)
            {
                // With Ignore the send error is dropped and the failure is silent. With ThrowError
                // it is rethrown as a plain Exception that carries only the original message.
                if (theItem.ErrorType == MailErrorType.ThrowError)
                {
                    throw new System.Exception("发送邮件时发生错误：" + e.Message);
                }
            }
            finally
            {
                mMessage = null;
            }
        }

        public class MailItem
        {
            public string MessageSubject;
            public string MessageBody;

            public System.Collections.Generic.IList<System.Net.Mail.MailAddress> MailAddressList = new System.Collections.Generic.List<System.Net.Mail.MailAddress>();
            public bool EnableSSL;
            public System.Net.Mail.MailAddress MailFrom;
            public System.Net.Mail.MailAddress ReplyTo;
            public string MailPassword;
            public string SMTP;
            public string MailUserName = "";
            public System.Text.Encoding MessageEncoding = System.Text.Encoding.UTF8;
            public bool IsBodyHTML = true;
            public System.Collections.Generic.IList<System.Net.Mail.Attachment> AttachmentList = new System.Collections.Generic.List<System.Net.Mail.Attachment>();
            /// <summary>
            /// Defaults to Ignore, so an item sends on a separate thread unless the caller asks for
            /// ThrowError.
            /// </summary>
            public MailErrorType ErrorType = MailErrorType.Ignore;

            public void AddAddress(string strAddress)
            {
                // Splits on semicolons without skipping blanks. Two addresses joined by one
                // semicolon add two recipients, but an empty segment, such as one after a trailing
                // semicolon, makes the MailAddress constructor throw.
                string[] _addresses = strAddress.Split(';');
                for (int i = 0; i < _addresses.Length; i++)
                {
                    MailAddressList.Add(new MailAddress(_addresses[i]));
                }
            }
        }

        public enum MailErrorType
        {
            ThrowError,
            Ignore
        }
    }
}
