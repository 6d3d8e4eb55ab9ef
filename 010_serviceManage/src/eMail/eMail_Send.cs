/*
 * Sends email over SMTP with System.Net.Mail: the constructor stores server, port, sender account
 * and password, recipient, subject, body and an attachment path, and each of the three public send
 * methods reads those fields to build one MailMessage and one SmtpClient and send synchronously.
 * Do_发送邮件 sends the stored subject, body and optional attachment, while both test methods build a
 * fixed subject and a body ending in the current local time, and only Do_发送一封测试邮件 also checks the
 * sender format. Send failures are caught and returned as text, which stays empty when Send
 * completes. The private static helpers wrap casts, string operations and property setters on
 * object arguments.
 */
using System;
using System.Net.Mail;
using System.Net;
using System.IO;

namespace eMail
{
    /// <summary>
    /// Nothing in the class changes its fields after construction, so one instance can send
    /// repeatedly with the same settings.
    /// </summary>
    internal class eMail_Send
    {
        /// <summary>
        /// The fields are typed object but hold strings; every use casts back with (string), and a
        /// null argument stays null.
        /// </summary>
        private object str_SMTP服务器地址; //SMTP服务器地址
        private object str_发送邮箱账号; //发送邮箱账号
        private object str_发送邮箱密码; //发送邮箱密码
        private object str_接收邮箱账号; //接收邮箱账号
        private object str_邮件主题行; //邮件主题行
        private object str_邮件正文; //邮件正文
        private object str_附件文件名及路径; //附件文件名及路径
        /// <summary>
        /// Zero or a negative value leaves the SmtpClient on its default port, as the port checks
        /// in the send methods show.
        /// </summary>
        private int int_SMTP端口; //SMTP端口

        public eMail_Send(string SMTP服务器地址, int SMTP端口, string 发送邮箱账号, string 发送邮箱密码, string 接收邮箱账号, string 邮件主题行, string 邮件正文, string 附件文件名及路径)
        {
            // Each field is first set to "" and then overwritten by its argument, so the stored
            // value is exactly what the caller passed, null included.
            str_SMTP服务器地址 = "";
            str_发送邮箱账号 = "";
            str_发送邮箱密码 = "";
            str_SMTP服务器地址 = SMTP服务器地址;
            int_SMTP端口 = SMTP端口;
            str_发送邮箱账号 = 发送邮箱账号;
            str_发送邮箱密码 = 发送邮箱密码;
            str_接收邮箱账号 = "";
            str_接收邮箱账号 = 接收邮箱账号;
            str_邮件主题行 = "";
            str_邮件主题行 = 邮件主题行;
            str_邮件正文 = "";
            str_邮件正文 = 邮件正文;
            str_附件文件名及路径 = "";
            str_附件文件名及路径 = 附件文件名及路径;
        }

        //发送一个测试的邮件，先校验发送邮箱格式
        public string Do_发送一封测试邮件()
        {
            MailAddress 主题人 = null;
            MailAddress 接收人 = null;
            MailMessage 邮件对象 = null;

            // 用我 trims before comparing, so an account of only spaces counts as empty; a null
            // account makes Trim throw NullReferenceException instead of returning the message.
            if (其等于(用我(str_发送邮箱账号), ""))
            {
                return (string)读该字符串(18974);
            }

            if (其等于(用我(str_发送邮箱密码), ""))
            {
                return (string)读该字符串(18994);
            }

            // Only this method checks the sender format; the recipient is never checked, so a
            // malformed or empty recipient makes the MailAddress constructor below throw to the
            // caller, outside the try.
            if (!邮箱验证通过(str_发送邮箱账号))
            {
                return (string)读该字符串(19014);
            }

            主题人 = new MailAddress((string)str_发送邮箱账号);
            接收人 = new MailAddress((string)str_接收邮箱账号);

            // 为真 always returns true, so the message is always created and the assignments below
            // never see null.
            if (为真())
            {
                邮件对象 = new MailMessage(主题人, 接收人);
            }

            //这里指定 邮件的相关属性
            邮件对象.Priority = MailPriority.High;//邮件为高优先级
            邮件对象.Subject = (string)读该字符串(19036);//邮件主题
            // The body is the text read under id 19062 followed by the current local time,
            // formatted with the text read under id 1024 as the DateTime format string.
            邮件对象.Body = (string)连接字符串(读该字符串(19062), 系统时间().ToString((string)读该字符串(1024)));//邮件正文

            SmtpClient 新的SMTP对象 = new SmtpClient();

            if (为真())
            {
                //设置SMTP服务器地址
                新的SMTP对象.Host = (string)str_SMTP服务器地址;
            }

            // A port of 0 skips this, leaving the SmtpClient's default port in place.
            if (int_SMTP端口 > 0)
            {
                //设置SMTP服务器端口
                新的SMTP对象.Port = int_SMTP端口;
            }

            // The stored account serves both as the From address and as the login name for the
            // credential.
            新的SMTP对象.Credentials = new NetworkCredential((string)str_发送邮箱账号, (string)str_发送邮箱密码);

            //##设置发送方式
            新的SMTP对象.DeliveryMethod = SmtpDeliveryMethod.Network;

            //设置超时时间
            新的SMTP对象.Timeout = 1000000; //单位（毫秒） 

            // Stays empty when Send returns normally; the timeout of 1000000 ms set above lets one
            // Send block for about 16.7 minutes before failing.
            string Send_email_error = "";

            // The SmtpFailedRecipientsException catch must come before the general one, because it
            // derives from Exception and C# rejects a specific catch placed after a more general
            // one.
            try
            {
                新的SMTP对象.Send(邮件对象);
            }
            catch (SmtpFailedRecipientsException Send_ex)
            {
                // For each failed recipient, the four mailbox status codes append their own
                // read-by-id message and continue with the next recipient; any other code leaves
                // the switch and appends the text built on the last line of the loop, with
                // messages joined back to back.
                for (int i = 0; i < Send_ex.InnerExceptions.Length; i++)
                {
                    // InnerExceptions holds SmtpFailedRecipientException items, which derive from
                    // SmtpException, so this cast succeeds for each of them.
                    SmtpStatusCode status = ((SmtpException)Send_ex.InnerExceptions[i]).StatusCode;
                    switch (status)
                    {
                        case SmtpStatusCode.MailboxBusy:
                            Send_email_error = (string)连接字符串(Send_email_error, 读该字符串(19114));
                            continue;
                        case SmtpStatusCode.MailboxUnavailable:
                            Send_email_error = (string)连接字符串(Send_email_error, 读该字符串(19134));
                            continue;
                        case SmtpStatusCode.ExceededStorageAllocation:
                            Send_email_error = (string)连接字符串(Send_email_error, 读该字符串(19170));
                            continue;
                        case SmtpStatusCode.InsufficientStorage:
                            Send_email_error = (string)连接字符串(Send_email_error, 读该字符串(19202));
                            continue;
                    }
                    Send_email_error = (string)连接字符串(Send_email_error, 用我(获取第i1个字符(Send_ex.FailedRecipient, i).ToString()));
                }
            }
            catch (Exception Send_ex)
            {
                // Any other exception from Send appends its Message, so the caller receives the
                // library's own text.
                Send_email_error = (string)连接字符串(Send_email_error, (string)Send_ex.Message);
            }
            return Send_email_error;

        }

        //邮件发送
        public string Do_发送邮件()
        {
            MailAddress 主题人 = null;
            MailAddress 接收人 = null;
            MailMessage 邮件对象 = null;
            Attachment 邮件附件对象 = null;
            System.Net.Mime.ContentDisposition 邮件附件描述 = null;
            SmtpClient 新的SMTP对象 = null;

            // The empty checks here use ids 19248 and 19266 instead of 18974 and 18994, and no
            // format check follows, so a malformed sender throws from MailAddress.
            if (其等于(用我(str_发送邮箱账号), ""))
            {
                return (string)读该字符串(19248);
            }

            if (其等于(用我(str_发送邮箱密码), ""))
            {
                return (string)读该字符串(19266);
            }

            主题人 = new MailAddress((string)str_发送邮箱账号);
            接收人 = new MailAddress((string)str_接收邮箱账号);

            if (为真())
            {
                邮件对象 = new MailMessage(主题人, 接收人);
            }

            //这里指定 邮件的相关属性
            邮件对象.Priority = MailPriority.High;//邮件为高优先级
            邮件对象.Subject = (string)str_邮件主题行;//邮件主题
            邮件对象.Body = (string)str_邮件正文;//邮件正文

            if (为真())
            {
                //设置附件
                if (File.Exists((string)str_附件文件名及路径))
                {
                    // The path is used only if the file exists at this moment, so an empty or
                    // missing path sends the mail without an attachment; the text read under id
                    // 19284 is passed as the attachment's media type.
                    邮件附件对象 = new Attachment((string)str_附件文件名及路径, (string)读该字符串(19284));
                    邮件附件描述 = 邮件附件对象.ContentDisposition;
                    // The disposition's creation, modification and read dates are copied from the
                    // file's own timestamps in local time.
                    邮件附件描述.CreationDate = System.IO.File.GetCreationTime((string)str_附件文件名及路径);
                    邮件附件描述.ModificationDate = System.IO.File.GetLastWriteTime((string)str_附件文件名及路径);
                    邮件附件描述.ReadDate = System.IO.File.GetLastAccessTime((string)str_附件文件名及路径);
                }
                // 邮件附件对象 stays null whenever the file was missing, so this guard keeps the
                // Attachments collection free of null entries.
                if (邮件附件对象 != null)
                {
                    邮件对象.Attachments.Add(邮件附件对象);
                }
            }

            // Host is set below without the 为真 wrapper, which has the same effect as in the test
            // methods.
            新的SMTP对象 = new SmtpClient();

            //设置SMTP服务器地址
            新的SMTP对象.Host = (string)str_SMTP服务器地址;

            if (int_SMTP端口 > 0)
            {
                //设置SMTP服务器端口
                新的SMTP对象.Port = int_SMTP端口;
            }

            新的SMTP对象.Credentials = new NetworkCredential((string)str_发送邮箱账号, (string)str_发送邮箱密码);

            //##设置发送方式
            新的SMTP对象.DeliveryMethod = SmtpDeliveryMethod.Network;

            //设置超时时间
            新的SMTP对象.Timeout = 1000000; //单位（毫秒） 

            string Send_email_error = "";

            try
            {
                新的SMTP对象.Send(邮件对象);
            }
            catch (SmtpFailedRecipientsException Send_ex)
            {
                for (int i = 0; i < Send_ex.InnerExceptions.Length; i++)
                {
                    SmtpStatusCode 错误类型 = ((SmtpException)Send_ex.InnerExceptions[i]).StatusCode;
                    switch (错误类型)
                    {
                        case SmtpStatusCode.MailboxBusy:
                            Send_email_error = ((string)连接字符串(Send_email_error, 读该字符串(19114)));
                            continue;
                        case SmtpStatusCode.MailboxUnavailable:
                            Send_email_error = ((string)连接字符串(Send_email_error, 读该字符串(19134)));
                            continue;
                        case SmtpStatusCode.ExceededStorageAllocation:
                            Send_email_error = ((string)连接字符串(Send_email_error, 读该字符串(19170)));
                            continue;
                        case SmtpStatusCode.InsufficientStorage:
                            Send_email_error = ((string)连接字符串(Send_email_error, 读该字符串(19202)));
                            continue;
                    }
                    Send_email_error = ((string)连接字符串(Send_email_error, 用我(获取第i1个字符(Send_ex.FailedRecipient, i).ToString())));
                }
            }
            catch (Exception Send_ex)
            {
                Send_email_error = ((string)连接字符串(Send_email_error, ((string)Send_ex.Message)));
            }
            finally
            {
                // Disposing the attachment releases the file stream it opened, whether Send
                // succeeded or threw.
                if (邮件附件对象 != null)
                {
                    邮件附件对象.Dispose();
                }
            }
            return Send_email_error;

        }

        //发送一个测试的文本邮件
        public string Do_发送测试()
        {
            // Follows the same steps as Do_发送一封测试邮件 without the sender format check, and uses the
            // empty-field messages of Do_发送邮件.
            MailAddress 主题人 = null;
            MailAddress 接收人 = null;
            MailMessage 邮件对象 = null;

            if (其等于(用我(str_发送邮箱账号), ""))
            {
                return (string)读该字符串(19248);
            }

            if (其等于(用我(str_发送邮箱密码), ""))
            {
                return (string)读该字符串(19266);
            }

            主题人 = new MailAddress((string)str_发送邮箱账号);
            接收人 = new MailAddress((string)str_接收邮箱账号);

            if (为真())
            {
                邮件对象 = new MailMessage(主题人, 接收人);
            }

            //这里指定 邮件的相关属性
            邮件对象.Priority = MailPriority.High;//邮件为高优先级
            邮件对象.Subject = (string)读该字符串(19036);//邮件主题
            邮件对象.Body = (string)连接字符串(读该字符串(19062), 系统时间().ToString((string)读该字符串(1024)));//邮件正文

            SmtpClient 新的SMTP对象 = new SmtpClient();

            if (为真())
            {
                //设置SMTP服务器地址
                新的SMTP对象.Host = (string)str_SMTP服务器地址;
            }

            if (int_SMTP端口 > 0)
            {
                //设置SMTP服务器端口
                新的SMTP对象.Port = int_SMTP端口;
            }

            新的SMTP对象.Credentials = new NetworkCredential((string)str_发送邮箱账号, (string)str_发送邮箱密码);

            //##设置发送方式
            新的SMTP对象.DeliveryMethod = SmtpDeliveryMethod.Network;

            //设置超时时间
            新的SMTP对象.Timeout = 1000000; //单位（毫秒） 

            string Send_email_error = "";

            try
            {
                新的SMTP对象.Send(邮件对象);
            }
            catch (SmtpFailedRecipientsException Send_ex)
            {
                for (int i = 0; i < Send_ex.InnerExceptions.Length; i++)
                {
                    SmtpStatusCode status = ((SmtpException)Send_ex.InnerExceptions[i]).StatusCode;
                    switch (status)
                    {
                        case SmtpStatusCode.MailboxBusy:
                            Send_email_error = (string)连接字符串(Send_email_error, 读该字符串(19114));
                            continue;
                        case SmtpStatusCode.MailboxUnavailable:
                            Send_email_error = (string)连接字符串(Send_email_error, 读该字符串(19134));
                            continue;
                        case SmtpStatusCode.ExceededStorageAllocation:
                            Send_email_error = (string)连接字符串(Send_email_error, 读该字符串(19170));
                            continue;
                        case SmtpStatusCode.InsufficientStorage:
                            Send_email_error = (string)连接字符串(Send_email_error, 读该字符串(19202));
                            continue;
                    }
                    Send_email_error = (string)连接字符串(Send_email_error, 用我(获取第i1个字符(Send_ex.FailedRecipient, i).ToString()));
                }
            }
            catch (Exception Send_ex)
            {
                Send_email_error = (string)连接字符串(Send_email_error, (string)Send_ex.Message);
            }
            return Send_email_error;

        }

        /// <summary>
        /// Used as an if condition; it always returns true.
        /// </summary>
        private static bool 为真()
        {
            return true;
        }

        private static bool 为假()
        {
            return false;
        }

        /// <summary>
        /// Casts to string and trims surrounding white space; a non-string argument throws
        /// InvalidCastException and null throws NullReferenceException.
        /// </summary>
        private static object 用我(object i)
        {
            return ((string)i).Trim();
        }

        /// <summary>
        /// Compares by string value, not by reference, so two nulls are equal; a non-string
        /// argument throws InvalidCastException.
        /// </summary>
        private static bool 其等于(object i, object j)
        {
            return (string)i == (string)j;
        }

        /// <summary>
        /// Returns the hidden text stored under the numeric id (the obfuscator's string table). Callers cast the result to
        /// string.
        /// </summary>
        private static object 读该字符串(int i)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(i);
        }

        private static bool 邮箱验证通过(object i1)
        {
            // Hands the format check to service_Manage.CommonX.IsEmail after casting the argument
            // to string.
            return service_Manage.CommonX.IsEmail((string)i1);
        }

        /// <summary>
        /// These setters cast their object argument to the expected type, so passing the wrong type
        /// throws InvalidCastException.
        /// </summary>
        private static void 邮件优先级设置(object i1, MailPriority i2)
        {
            ((MailMessage)i1).Priority = i2;
        }

        private static void 邮件主题行(object i1, object i2)
        {
            ((MailMessage)i1).Subject = (string)i2;
        }

        private static System.DateTime 系统时间()
        {
            // Returns local time rather than UTC, so the test body shows the sending machine's
            // clock.
            return System.DateTime.Now;
        }

        private static object 连接字符串(object i1, object i2)
        {
            // String concatenation treats null as empty, so 连接字符串(null, "x") gives "x" and
            // appending a null part never throws.
            return (string)i1 + (string)i2;
        }

        private static void 邮件正文(object i1, object i2)
        {
            ((MailMessage)i1).Body = (string)i2;
        }

        private static void 邮箱服务器设置(object i1, object i2)
        {
            ((SmtpClient)i1).Host = (string)i2;
        }

        private static void 邮箱端口设置(object i1, int i2)
        {
            ((SmtpClient)i1).Port = i2;
        }

        /// <summary>
        /// The cast requires the argument to implement ICredentialsByHost, which NetworkCredential
        /// does.
        /// </summary>
        private static void 设置证书(object i1, object i2)
        {
            ((SmtpClient)i1).Credentials = (System.Net.ICredentialsByHost)i2;
        }

        private static void 设置发送邮件SMTP类型(object i1, SmtpDeliveryMethod i2)
        {
            ((SmtpClient)i1).DeliveryMethod = i2;
        }

        /// <summary>
        /// Timeout is in milliseconds, and SmtpClient throws ArgumentOutOfRangeException for a
        /// negative value.
        /// </summary>
        private static void 超时时间设置(object i1, int i2)
        {
            ((SmtpClient)i1).Timeout = i2;
        }

        private static void 发送邮件(object i1, object i2)
        {
            ((SmtpClient)i1).Send((MailMessage)i2);
        }

        /// <summary>
        /// Returns the array of per-recipient failures typed as object.
        /// </summary>
        private static object 响应集合(object i)
        {
            return ((SmtpFailedRecipientsException)i).InnerExceptions;
        }

        private static SmtpStatusCode 错误状态集合(object i1)
        {
            return ((SmtpException)i1).StatusCode;
        }

        private static object 响应邮箱地址(object i1)
        {
            return ((SmtpFailedRecipientException)i1).FailedRecipient;
        }

        private static char 获取第i1个字符(object i1, int i2)
        {
            // Indexes one character; an index outside 0 to length minus 1 throws
            // IndexOutOfRangeException, for example index 5 of a 5-character string.
            return ((string)i1)[i2];
        }

        private static object 返回错误信息(object i)
        {
            return ((System.Exception)i).Message;
        }

        private static bool 有附件判断(object i)
        {
            // File.Exists returns false rather than throwing for a null, empty or invalid path.
            return System.IO.File.Exists((string)i);
        }

        private static object 附件(object i)
        {
            // Returns the attachment's live ContentDisposition, so the setters below change the
            // attachment itself.
            return ((System.Net.Mail.Attachment)i).ContentDisposition;
        }

        private static System.DateTime 获取文件建立时间(object i)
        {
            // For a missing file these time getters return a fixed default time rather than
            // throwing.
            return System.IO.File.GetCreationTime((string)i);
        }

        private static void 设定附件的属性1(object i1, System.DateTime i2)
        {
            ((System.Net.Mime.ContentDisposition)i1).CreationDate = i2;
        }

        private static System.DateTime 获取文件最近一次写时间(object i)
        {
            return System.IO.File.GetLastWriteTime((string)i);
        }

        private static void 设定附件的属性2(object i1, System.DateTime i2)
        {
            ((System.Net.Mime.ContentDisposition)i1).ModificationDate = i2;
        }

        private static System.DateTime 获取文件最近读取时间(object i)
        {
            return System.IO.File.GetLastAccessTime((string)i);
        }

        private static void 设定附件的属性3(object i1, System.DateTime i2)
        {
            ((System.Net.Mime.ContentDisposition)i1).ReadDate = i2;
        }

        private static object 附件集合(object i)
        {
            // Returns the message's live AttachmentCollection, so adding to it changes the
            // message.
            return ((MailMessage)i).Attachments;
        }

        private static void 删除附件(object i)
        {
            ((AttachmentBase)i).Dispose();
        }
    }
}
