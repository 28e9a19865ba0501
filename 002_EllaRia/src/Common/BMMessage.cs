/*
 * Holds the application's message texts as constants that begin with a type letter (I, Q, E or W)
 * and a slash, and shows them through Message. Message fills {0} and {1} from the extra strings
 * and picks the icon and buttons from the first letter. It then drops the first two characters and
 * shows the box, titled with the ApplicationName item read through BMXMLUtility. Callers may also
 * pass their own pattern, such as "E/{0}".
 */
using System.Text;
using System.Windows.Forms;

namespace EllaRia.Common
{
    public static class BMMessage
    {
        public const string I001 = "I/ユーザIDまたはパスワードが違います。";
        public const string I002 = "I/登録しました。";
        public const string I003 = "I/{0}件のデータを登録しました。";
        public const string I004 = "I/{0}を入力してください。";
        public const string I005 = "I/{0}をは{1}文字以内で入力してください。";
        public const string I006 = "I/CSVファイルに書き込みました。";
        public const string I007 = "I/バックアップ・最適化が完了しました。再度アプリケーションを立ち上げてください。";
        public const string I008 = "I/ユーザライセンスが不足しています。\n不要なユーザを削除するか、追加ライセンスをご購入ください。";

		public const string Q001 = "Q/終了してよろしいですか？";
        public const string Q002 = "Q/指定のデータを削除してもよろしいですか？";
		public const string Q003 = "Q/データは保存されていません。終了してよろしいですか？";
        public const string Q004 = "Q/バックアップ・最適化を行うには一度アプリケーションを終了する必要があります。\n\nバックアップ・最適化を行いますか？";


        public const string E001 = "E/Insert Query が正常に実行されませんでした";
		public const string E002 = "E/保存処理に失敗しました。";
		public const string E003 = "E/未対応のコントロールを検出しました。\n";
		public const string E004 = "E/SQLが正しくありません。";
		public const string E005 = "E/メール送信に失敗しました。";

        public const string W001 = "W/すでに起動しています。";
        public const string W002 = "W/SMTPサーバが設定されていません。";
		public const string W003 = "W/データがありません。";

		public static DialogResult Message(string msg,params string[] repstring)
		{
			MessageBoxIcon icn = MessageBoxIcon.None;
			MessageBoxButtons btn = MessageBoxButtons.OK;

			StringBuilder sb = new StringBuilder();
			// A placeholder index beyond the strings passed raises a FormatException; I005, for
			// example, needs two strings.
			sb.AppendFormat(msg, repstring);
			msg = sb.ToString();


			btn = MessageBoxButtons.OK;

			// The text must be at least two characters long. For example, "I/登録しました。" gets the
			// Information icon and shows "登録しました。". Any other first letter gives no icon, but the
			// first two characters are still removed.
			switch (msg.Substring(0, 1))
			{
				case "E":
					icn = MessageBoxIcon.Error;
                    break;
				case "I":
					icn = MessageBoxIcon.Information;
					break;
				case "Q":
					icn = MessageBoxIcon.Question;
					// Only Q messages offer Cancel, so callers check the returned DialogResult for
					// questions; the other types show only OK.
					btn = MessageBoxButtons.OKCancel;
					break;
				case "W":
					icn = MessageBoxIcon.Warning;
					break;
				default:
					icn = MessageBoxIcon.None;
					break;
			}

			return MessageBox.Show(
				msg.Substring(2),
                BMXMLUtility.GetClientXmlItem("ApplicationName"),
                btn,
				icn);
		}



	}
}
