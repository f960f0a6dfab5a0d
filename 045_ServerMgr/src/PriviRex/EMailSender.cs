using System;
using System.Net.Mail;

namespace PriviRex
{
    /// <summary>
    /// 电子邮件发送类
    /// </summary>
    public class EMailSender
    {
        #region Singleton

        /// <summary>
        /// The synchronous object.
        /// </summary>
        private static object lockObj = new object();

        /// <summary>
        /// The instance
        /// </summary>
        private static EMailSender instance = null;

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static EMailSender Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test makes sure two threads that both passed the outer test create
                // only one instance.
                if (instance == null)
                {
                    lock (lockObj)
                    {
                        if (instance == null)
                        {
                            instance = new EMailSender();
                        }
                    }
                }

                return instance;
            }
        }

        #endregion

        #region 属性

        /// <summary>
        /// Gets or sets the SMTP.
        /// </summary>
        /// <value>The SMTP.</value>
        public string SMTP { get; set; }

        /// <summary>
        /// 发送人地址
        /// </summary>
        /// <value>The name of the mail from.</value>
        public string MailFrom { get; set; }

        /// <summary>
        /// 发送人的邮箱密码
        /// </summary>
        /// <value>The mail pwd.</value>
        public string MailPwd { get; set; }

        /// <summary>
        /// 接收人地址，多个地址以分号分隔
        /// </summary>
        /// <value>The mail to array.</value>
        public string MailToArray { get; set; }

        /// <summary>
        /// 抄送人地址，多个地址以分号分隔
        /// </summary>
        /// <value>The mail cc array.</value>
        public string MailCcArray { get; set; }

        /// <summary>
        /// 邮件主题
        /// </summary>
        /// <value>The name of the mail subject.</value>
        public string MailSubject
        {
            get
            {
                return "监控：重启报告！";
            }
        }

        /// <summary>
        /// 邮件内容
        /// </summary>
        /// <value>The name of the mail body.</value>
        private string MailBody(string content)
        {
            // The body is the local time as yyyy-MM-dd HH:mm:ss, then ": ", then the content.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": " + content;
        }
        #endregion

        #region 方法

        /// <summary>
        /// Sends the specified content.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <returns><c>true</c> if the mail was sent, <c>false</c> otherwise.</returns>
        public bool Send(string content)
        {
            //发件人地址
            MailAddress from = new MailAddress(this.MailFrom);
            //邮件消息
            MailMessage message = new MailMessage();

            //收件人地址
            string[] addresses = this.MailToArray.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            // MailToArray and MailCcArray must not be null, because they are split outside the try
            // and a null would throw to the caller instead of returning false. Empty segments are
            // dropped, so "a;;b;" adds two recipients.
            if (addresses != null)
            {
                for (int i = 0; i < addresses.Length; i++)
                {
                    message.To.Add(addresses[i].ToString());
                }
            }

            //抄送人地址
            string[] ccAddresses = this.MailCcArray.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            if (ccAddresses != null)
            {
                for (int i = 0; i < ccAddresses.Length; i++)
                {
                    message.CC.Add(ccAddresses[i].ToString());
                }
            }
            //邮件主题
            message.From = from;
            message.Subject = this.MailSubject;
            // The subject is encoded as UTF-8, while the body uses the system default encoding.
            message.SubjectEncoding = System.Text.Encoding.UTF8;
            message.Body = this.MailBody(content);
            message.BodyEncoding = System.Text.Encoding.Default;
            message.Priority = MailPriority.High;
            message.IsBodyHtml = false;

            SmtpClient client = new SmtpClient();
            // The sender address doubles as the SMTP user name.
            client.Credentials = new System.Net.NetworkCredential(this.MailFrom, this.MailPwd);
            client.Host = this.SMTP;//邮件服务器            
            try
            {
                // Only the send itself is guarded. Any failure here is logged and turned into
                // false.
                client.Send(message);
                return true;
            }
            catch (Exception e1)
            {
                Log.Instance.DebugLog("Send mail failed");
                return false;
            }
        }
        #endregion
    }
}
