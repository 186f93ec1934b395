using System;
using System.Text;
using System.Net;
using System.Net.Mail;

namespace GTA.ZENVOVEL.COMM.CommonClass
{
    /// <summary>
    /// 公共邮件类
    /// </summary>
    public class EmailHandle
    {
        /// <summary>
        /// SMTP方式发送邮件（可带抄送）
        /// </summary>
        /// <param name="strto">主要收件人</param>
        /// <param name="strCC">抄送人（以";"隔开）</param>
        /// <param name="strSubject">邮件主题</param>
        /// <param name="strBody">邮件正文</param>
        public static void SendSMTPEMail(string strSmtpServer, string strFrom, string strFromPass, string strto, string strCC, string strSubject, string strBody)
        {
            // Signs in with the sender address and password instead of the current Windows
            // account.
            SmtpClient send = new SmtpClient(strSmtpServer);
            send.UseDefaultCredentials = false;
            send.Credentials = new NetworkCredential(strFrom, strFromPass);
            send.DeliveryMethod = SmtpDeliveryMethod.Network;
            MailMessage msg = new MailMessage(strFrom, strto, strSubject, strBody);
            // CC addresses are split on ';' only, and each piece must be a valid address. An empty
            // piece, such as one left by a trailing ';', is skipped.
            if (strCC != "" && strCC != string.Empty && strCC != null)
            {
                foreach (string cc in strCC.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    msg.CC.Add(cc);
                }
            }
            // The body is sent as UTF-16 and interpreted as HTML.
            msg.BodyEncoding = System.Text.Encoding.Unicode;
            msg.IsBodyHtml = true;
            send.Send(msg);
        }

    }
}
