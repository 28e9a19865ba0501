// Jet 4.0 エンジンが行う SQL の解釈と値の型の代替。
// Jet の SQL を SQLite で同じ意味になるように読み替え、読み出した値を Jet の型に合わせる。
//   ・#...# の日付リテラル、日付時刻として完全に読める '...' の文字列 → 'yyyy-MM-dd HH:mm:ss'
//     （日付時刻は並べ替えと比較ができるこの 1 つの形で保存し、比較する）
//   ・SELECT TOP n → 末尾の LIMIT n
//   ・DELETE * FROM → DELETE FROM
//   それ以外の '...' の中身には手を付けない。
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    /// <summary>
    /// Jet の SQL と値を SQLite との間で読み替える
    /// </summary>
    internal static class JetSql
    {
        /// <summary>日付時刻の保存形式</summary>
        internal const string DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";

        /// <summary>文字列リテラルの退避位置の目印</summary>
        private const char MARK = '\u0001';

        /// <summary>SELECT TOP n</summary>
        private static readonly Regex TopRegex = new Regex(@"\bSELECT(\s+(?:DISTINCT|ALL))?\s+TOP\s+(\d+)\b", RegexOptions.IgnoreCase);

        /// <summary>DELETE * FROM</summary>
        private static readonly Regex DeleteRegex = new Regex(@"\bDELETE\s+\*\s*(?=FROM\b)", RegexOptions.IgnoreCase);

        /// <summary>退避した文字列リテラル</summary>
        private static readonly Regex MarkRegex = new Regex(MARK + @"(\d+)" + MARK);

        /// <summary>保存形式の日付時刻（式の列の値を日付に戻す判定用）</summary>
        private static readonly Regex StoredDateRegex = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}$");

        /// <summary>
        /// Jet の SQL を SQLite の SQL に読み替える
        /// </summary>
        /// <param name="sql">Jet の SQL</param>
        /// <returns>SQLite の SQL</returns>
        internal static string Translate(string sql)
        {
            List<string> literals = new List<string>();
            StringBuilder sb = new StringBuilder();
            int i = 0;

            // 文字列リテラルと日付リテラルを退避しながら読む
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int end = i + 1;
                    while (end < sql.Length && (sql[end] != '\'' || (end + 1 < sql.Length && sql[end + 1] == '\'')))
                    {
                        end += sql[end] == '\'' ? 2 : 1;
                    }
                    if (end >= sql.Length)
                    {
                        // 閉じていないリテラルはそのまま SQLite にエラーを返させる
                        sb.Append(sql, i, sql.Length - i);
                        break;
                    }

                    string literal = sql.Substring(i, end - i + 1);
                    DateTime date;
                    if (TryParseDateTimeText(literal.Substring(1, literal.Length - 2), out date))
                    {
                        literal = Quote(date);
                    }
                    sb.Append(Mark(literals, literal));
                    i = end + 1;
                }
                else if (c == '#')
                {
                    int end = sql.IndexOf('#', i + 1);
                    DateTime date;
                    if (end > i && TryParseDateLiteral(sql.Substring(i + 1, end - i - 1), out date))
                    {
                        sb.Append(Mark(literals, Quote(date)));
                        i = end + 1;
                    }
                    else
                    {
                        sb.Append(c);
                        i++;
                    }
                }
                else
                {
                    sb.Append(c);
                    i++;
                }
            }

            string text = sb.ToString();

            // DELETE * FROM → DELETE FROM
            text = DeleteRegex.Replace(text, "DELETE ");

            // SELECT TOP n → LIMIT n
            Match top = TopRegex.Match(text);
            if (top.Success)
            {
                text = text.Remove(top.Index, top.Length).Insert(top.Index, "SELECT" + top.Groups[1].Value) + " LIMIT " + top.Groups[2].Value;
            }

            // 退避したリテラルを戻す
            return MarkRegex.Replace(text, m => literals[int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture)]);
        }

        /// <summary>
        /// SQLite から読んだ値を Jet の型に合わせる
        /// （Jet に 64 ビット整数はないため Int64 は Int32。型のない式の列で保存形式の日付時刻の文字列は DateTime）
        /// </summary>
        /// <param name="value">SQLite の値</param>
        /// <param name="declared">列に宣言型があるか</param>
        /// <returns>Jet の型の値</returns>
        internal static object ToJetValue(object value, bool declared)
        {
            if (value is long)
            {
                return Convert.ToInt32((long)value);
            }

            string text = value as string;
            DateTime date;
            if (!declared && text != null && StoredDateRegex.IsMatch(text)
                && DateTime.TryParseExact(text, DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date;
            }

            return value;
        }

        /// <summary>
        /// SQLite の列の型を Jet の型に合わせる
        /// </summary>
        internal static Type ToJetType(Type type)
        {
            return type == typeof(long) ? typeof(int) : type;
        }

        /// <summary>
        /// 文字列リテラルの中身が日付時刻として完全に読めるか
        /// （現在のカルチャの DateTime.ToString() の形式、または DateTimePicker の yyyy/MM/dd HH:mm:ss）
        /// </summary>
        private static bool TryParseDateTimeText(string text, out DateTime date)
        {
            List<string> formats = new List<string>(CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns('G'));
            formats.Add("yyyy/MM/dd HH:mm:ss");

            return DateTime.TryParseExact(text, formats.ToArray(), CultureInfo.CurrentCulture, DateTimeStyles.None, out date);
        }

        /// <summary>
        /// #...# の日付リテラルを読む
        /// </summary>
        private static bool TryParseDateLiteral(string text, out DateTime date)
        {
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        /// <summary>
        /// 日付時刻を保存形式の文字列リテラルにする
        /// </summary>
        private static string Quote(DateTime date)
        {
            return "'" + date.ToString(DATE_FORMAT, CultureInfo.InvariantCulture) + "'";
        }

        /// <summary>
        /// リテラルを退避して目印を返す
        /// </summary>
        private static string Mark(List<string> literals, string literal)
        {
            literals.Add(literal);
            return MARK + (literals.Count - 1).ToString(CultureInfo.InvariantCulture) + MARK;
        }
    }
}
