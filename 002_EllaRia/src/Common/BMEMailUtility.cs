namespace EllaRia.Common
{
    using System;
    using System.Linq;
    using System.Net.Mail;

    /// <summary>
    /// DalneLioフレームワーク対応 EMail送信機能を提供
    /// </summary>
    public class BMEMailUtility
    {
        #region プロパティ
        private string Smtp { get; set; }
        private int Port { get; set; }
        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public BMEMailUtility()
        {
            this.Smtp = string.Empty;
            this.Port = 25;
        }

        /// <summary>
        /// オーバーロードしたコンストラクタ
        /// </summary>
        /// <param name="smtp">SMTPサーバー名</param>
        public BMEMailUtility(string smtp)
        {
            this.Smtp = smtp;
            this.Port = 25;
        }

        /// <summary>
        /// オーバーロードしたコンストラクタ
        /// </summary>
        /// <param name="smtp">SMTPサーバー名</param>
        /// <param name="port">ポート番号</param>
        public BMEMailUtility(string smtp, int port)
        {
            this.Smtp = smtp;
            this.Port = port;
        }

        /// <summary>
        /// EMailを送信する
        /// </summary>
        /// <param name="from">送信元</param>
        /// <param name="to">送信先</param>
        /// <param name="subject">件名</param>
        /// <param name="body">本文</param>
        public int SendMail(string from, string to, string subject, string body)
        {
            // Only string.Empty is rejected here. A null server name from the one-argument
            // constructor is not compared and goes on to the six-argument overload.
            if (this.Smtp == string.Empty)
            {
                BMMessage.Message("W/SMTPサーバが設定されていません。");
                // Return codes: -1 means no server is configured, -100 means the send failed, and
                // 0 means the mail was sent.
                return -1;
            }

            return SendMail(from, to, subject, body, this.Smtp, this.Port);
        }

        /// <summary>
        /// EMailを送信する
        /// </summary>
        /// <param name="from">送信元</param>
        /// <param name="to">送信先</param>
        /// <param name="subject">件名</param>
        /// <param name="body">本文</param>
        /// <param name="smtp">SMTPサーバー</param>
        /// <returns>送信結果</returns>
        public int SendMail(string from, string to, string subject, string body, string smtp)
        {
            // The stored port is used: 25 unless the two-argument constructor set another.
            return SendMail(from, to, subject, body, smtp, this.Port);
        }

        /// <summary>
        /// EMailを送信する
        /// </summary>
        /// <param name="from">送信元</param>
        /// <param name="to">送信先</param>
        /// <param name="subject">件名</param>
        /// <param name="body">本文</param>
        /// <param name="smtp">SMTPサーバー</param>
        /// <param name="port">ポート番号</param>
        /// <returns>送信結果</returns>
        public int SendMail(string from, string to, string subject, string body, string smtp, int port)
        {
            // SMTPサーバーを指定してSmtpClientオブジェクトを初期化
            SmtpClient smtpClient = new SmtpClient(smtp, port);
            // Any exception from Send is swallowed and reported only as -100, so the caller gets
            // no detail about the failure.
            try
            {
                // メッセージを送信
                smtpClient.Send(from, to, subject, body);
            }
            catch (Exception)
            {
                return -100;
            }
            finally
            {
                // Dispose runs in finally, so the client is released after both success and
                // failure.
                smtpClient.Dispose();
            }

            return 0;
        }
    }
}
