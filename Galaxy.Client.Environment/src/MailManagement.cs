/*
 * Sends email over SMTP with System.Net.Mail, driven by a MailItem that carries the recipients,
 * sender, content, attachments, server and login details. SendMail reads the item's ErrorType:
 * ShowDiag sends on the calling thread and lets failures surface as exceptions, while Ignore sends
 * on a new thread and only logs failures. PostMail copies the item's settings into an SmtpClient
 * and a MailMessage and performs the send.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Mail;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// MailManagement
    /// </summary>
    public class MailManagement
    {
        /// <summary>
        /// 邮件错误类型
        /// </summary>
        public enum MailErrorType
        {
            /// <summary>
            /// 抛出异常
            /// </summary>
            ShowDiag,
            /// <summary>
            /// 忽略错误、后台线程处理
            /// </summary>
            Ignore
        }

        /// <summary>
        /// Plain settings container whose public fields the caller fills before SendMail; ErrorType
        /// defaults to Ignore, so sends run in the background unless it is changed.
        /// </summary>
        public class MailItem
        {
            /// <summary>
            /// 邮件主题
            /// </summary>
            public string MessageSubject;
            /// <summary>
            /// 邮件正文
            /// </summary>
            public string MessageBody;
            /// <summary>
            /// 邮件发送地址
            /// </summary>
            public IList<MailAddress> MailAddressList = new List<MailAddress>();
            /// <summary>
            /// 邮件编码
            /// </summary>
            public Encoding MessageEncoding = Encoding.UTF8;
            /// <summary>
            /// 内容是否是网页格式
            /// </summary>
            public bool IsBodyHTML = true;
            /// <summary>
            /// 是否允许SSL加密
            /// </summary>
            public bool EnableSSL;
            /// <summary>
            /// 发件人
            /// </summary>
            public MailAddress MailFrom;
            /// <summary>
            /// 回复地址
            /// </summary>
            public MailAddress ReplyTo;
            /// <summary>
            /// 邮件附件
            /// </summary>
            public IList<Attachment> AttachmentList = new List<Attachment>();
            /// <summary>
            /// 邮件发送错误处理方式
            /// </summary>
            public MailErrorType ErrorType = MailErrorType.Ignore;
            /// <summary>
            /// 邮件服务器登录密码
            /// </summary>
            public string MailPassword;
            /// <summary>
            /// SMTP发送主机
            /// </summary>
            public string SMTP;

            /// <summary>
            /// 用户名
            /// </summary>
            public string MailUserName = "";


            /// <summary>
            /// Splits on ';' and adds each part as a MailAddress, so two addresses separated by ';'
            /// add two recipients; an empty part, such as one left by a trailing ';', is rejected
            /// by the MailAddress constructor.
            /// </summary>
            public void AddAddress(string strAddress)
            {
                string[] aryAdd = strAddress.Split(';');
                for (int i = 0; i < aryAdd.Length; i++)
                {
                    MailAddressList.Add(new MailAddress(aryAdd[i]));
                }
            }
        }
        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="mItem">MailItem</param>
        public static void SendMail(MailItem mItem)
        {
            // Synchronous: a failed send is logged inside PostMail and rethrown to the caller.
            if (mItem.ErrorType == MailErrorType.ShowDiag) //contral main thread PostMail
            {
                PostMail(mItem);
            }
            else if (mItem.ErrorType == MailErrorType.Ignore) //background thread PostMail
            {
                // The thread's catch logs exceptions raised while building the message or client;
                // send failures in this mode are already logged inside PostMail and not rethrown.
                System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(delegate(object o)
                {
                    try
                    {
                        PostMail(o);
                    }
                    catch (Exception e)
                    {
                        LogManagement.WriteError("发送邮件时发生错误：" + e.Message);
                    }
                }));
                t.Start(mItem);
            }
        }

        private static void PostMail(object Item)
        {
            MailItem mItem = Item as MailItem;
            SmtpClient smtpClient = new SmtpClient();
            smtpClient.Host = mItem.SMTP;
            smtpClient.UseDefaultCredentials = false;
            // When MailUserName keeps its default empty string, the sender's address serves as the
            // login name.
            smtpClient.Credentials = new System.Net.NetworkCredential(mItem.MailUserName == "" ? mItem.MailFrom.Address : mItem.MailUserName, mItem.MailPassword);
            smtpClient.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
            MailMessage message = new MailMessage();
            for (int i = 0; i < mItem.MailAddressList.Count; i++)
            {
                message.To.Add(mItem.MailAddressList[i]);
            }
            message.From = mItem.MailFrom;
            message.Subject = mItem.MessageSubject;
            message.Body = mItem.MessageBody;
            message.BodyEncoding = mItem.MessageEncoding;
            message.IsBodyHtml = mItem.IsBodyHTML;
            message.ReplyToList.Add(mItem.ReplyTo);
            smtpClient.EnableSsl = mItem.EnableSSL;
            for (int i = 0; i < mItem.AttachmentList.Count; i++)
            {
                message.Attachments.Add(mItem.AttachmentList[i]);
            }
            try
            {
                smtpClient.Send(message);
            }
            catch (Exception e)
            {
                // Only ShowDiag rethrows; with Ignore the failure is logged and PostMail returns
                // normally.
                if (mItem.ErrorType == MailErrorType.ShowDiag)
                {
                    LogManagement.WriteError("发送邮件时发生错误：" + e.Message);
                    // The new exception keeps only the message text, not the original exception
                    // type or stack.
                    throw new Exception(e.Message);
                }
                else if (mItem.ErrorType == MailErrorType.Ignore)
                {
                    LogManagement.WriteError("发送邮件时发生错误：" + e.Message);
                }
            }
            message = null;
        }
    }
}
