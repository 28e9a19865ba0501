/*
 * Supplies application constants, enums for forms, actions and default grid widths, and the Jet
 * OLE DB connection string. The database file path is DBPath plus DBName from the client settings
 * read through BMXMLUtility. When the file is missing, the user picks a folder, which is written
 * back as DBPath before the name is rebuilt. The constructor fills static machine, screen and
 * logging properties, so they hold values only after some BMConst has been created.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.IO;

namespace EllaRia.Common
{
    public class BMConst
    {
        public const string FRAMEWORK_NAME = "歳三フレームワーク";
        public const string SYSTEM_NAME = "歳三 サンプル";

        #region ユーザー定義関数
        public static string DbPath()
        {
            // An empty DBPath falls back to the current directory, which normally has no trailing
            // separator; no separator is inserted before DBName, so one of the two settings must
            // supply it.
            return BMXMLUtility.GetClientXmlItem("DBPath") == string.Empty ? Environment.CurrentDirectory : BMXMLUtility.GetClientXmlItem("DBPath");
        }

        /// <summary>
        /// コネクションパラメーター文字列を返す。
        /// </summary>
        /// <returns>コネクションパラメーター文字列</returns>
        public static string DbConnection()
        {
            // DBファイル名
            string DBFileName = DbPath() + BMXMLUtility.GetClientXmlItem("DBName");

            // DBがなかったらフォルダを選択する
            if (!File.Exists(DBFileName))
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.Description = "フォルダを選択してください。";
                
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    // Pathをセットし、Fileを選びなおす。
                    DBFileName = fbd.SelectedPath;
                    // Storing an empty DBPath for the current directory lets later runs use the
                    // fallback in DbPath instead of a fixed path.
                    if (Environment.CurrentDirectory == DBFileName)
                    {
                        BMXMLUtility.WriteClientXmlItem("DBPath", "");
                    }
                    else
                    {
                        BMXMLUtility.WriteClientXmlItem("DBPath", DBFileName);
                    }
                    // DBName is appended to the chosen folder, with no separator inserted between
                    // them.
                    DBFileName += BMXMLUtility.GetClientXmlItem("DBName");
                }
                else
                {
                    // Cancelling the dialog yields an empty string, which OpenDB assigns as the
                    // ConnectionString unchanged.
                    return string.Empty;
                }
            }

            //コネクションパラメーター文字列を返す
            return
                    "Provider=Microsoft.Jet.OLEDB.4.0;" +
                    "Data Source=" + DBFileName + ";" +
                    "Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
        }
        #endregion

        #region 定数
            /// <summary>
            /// フォームのEnum
            /// </summary>
            public enum FORM_ID
            {
                /// <summary>1.メニュー </summary>
                Menu,

                /// <summary>2.ログオン </summary>
                Login,

                /// <summary>3.リスト </summary>
                List,

                /// <summary>4.編集 </summary>
                Edit,

                /// <summary>5.ログ </summary>
                Log
            }

            /// <summary>
            /// アクションのEnum
            /// </summary>
            public enum ACTION_ID
            {
                /// <summary>画面起動</summary>
                Open,   
                
                /// <summary>検索</summary>
                Search, 
                
                /// <summary>更新</summary>
                Update,

                /// <summary>新規</summary>
                Insert,

                /// <summary>エンター</summary>
                Enter,

                /// <summary>削除</summary>
                Delete
            }

            /// <summary>
            /// グリッド列の標準幅
            /// </summary>

            public enum DefaultGridWidth
            {
                /// <summary>
                /// The widths are the enum values themselves: Id 50, Name 100 and Data 120; cast to
                /// int to use them.
                /// </summary>
                Id = 50,
                Name = 100,
                Data = 120
            }
        #endregion

        #region パソコン情報共通プロパティ
        /// <summary>
        /// These stay null or zero until a BMConst is constructed.
        /// </summary>
        public static string HostName { get; set; }
        public static string MachineName { get; set; }
        public static string SystemDirectory { get; set; }
        public static string WinUserName { get; set; }
        public static string UserDomainName { get; set; }
        public static int PrimaryScreenBoundsWidth { get; set; }
        public static int PrimaryScreenBoundsHeight { get; set; }
        public static int PrimaryScreenWorkingAreaWidth { get; set; }
        public static int PrimaryScreenWorkingAreaHeight { get; set; }
        #endregion

        #region ログ有無
        /// <summary>
        /// Stays false unless the server setting OutPutLog is non-empty.
        /// </summary>
        public static bool OutPutLog { get; set; }
        #endregion


        public BMConst()
        {
            MachineName = Environment.MachineName;
            SystemDirectory = Environment.SystemDirectory;
            WinUserName = Environment.UserName;
            UserDomainName = Environment.UserDomainName;
            HostName = Dns.GetHostName();
            IPHostEntry HostInfo = Dns.GetHostEntry(HostName);
            PrimaryScreenBoundsWidth = Screen.PrimaryScreen.Bounds.Width;
            PrimaryScreenBoundsHeight = Screen.PrimaryScreen.Bounds.Height;
            PrimaryScreenWorkingAreaWidth = Screen.PrimaryScreen.WorkingArea.Width;
            PrimaryScreenWorkingAreaHeight = Screen.PrimaryScreen.WorkingArea.Height;

            string output = BMXMLUtility.GetServerXmlItem("OutPutLog");
            if (output != string.Empty)
            {
                // Boolean.Parse accepts only "true" or "false", ignoring case and surrounding
                // whitespace; any other non-empty text throws FormatException out of the
                // constructor.
                OutPutLog = Boolean.Parse(output);
            }
        }
	}
}
