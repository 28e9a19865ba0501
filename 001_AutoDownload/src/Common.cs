/*
 * Holds the update settings and folder paths and performs each step of an update: fetching the
 * server's XML file list, deciding which local files to replace or remove, downloading into a
 * staging folder, swapping files in with the old copies kept for rollback, and writing a log.
 * GetUpdateFile fills UpdateFiles and DeleteFiles, and Download, DownloadFileSize and OutPutLog
 * then read them, so it must run first on the same instance. Directory and download failures are
 * shown in a message box and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Windows.Forms;

namespace AutoDownload
{
    public class Common
    {

        /// <summary>
        /// Base for the list and for every file; a file is fetched from this plus its FileName, so
        /// it must end with a slash.
        /// </summary>
        public const String Url = "http://updates.example/software/autoupdate/free/grouptodo/";
        public String ServerAppFile = "BMAppFile.xml";
        public String SystemName = "GroupToDo";
        public String MessageTitle = "GroupToDo 自動アップデート";
        /// <summary>
        /// Set once from the process's current directory; every target, staging, rollback and log
        /// path is built from it.
        /// </summary>
        public String CurrentDirectory;
        public String NewDirectoryName = "UpdateComponent";
        public String NewDirectory;
        public String OldDirectoryName = "RollbackComponent";
        public String OldDirectory;
        public String LogDirectoryName = "UpdateComponentLog";
        public String LogDirectory;
        public String WebUser = "YOUR_USER";
        public String WebPass = "YOUR_PASSWORD";

        public List<DownloadFile> UpdateFiles = new List<DownloadFile>();
        /// <summary>
        /// Entries whose Delete element is "1"; these are never downloaded, only removed from the
        /// current folder after the swap.
        /// </summary>
        public List<DownloadFile> DeleteFiles = new List<DownloadFile>();

        public Common()
        {
            this.CurrentDirectory = Environment.CurrentDirectory;
            this.NewDirectory = this.CurrentDirectory + "\\" + NewDirectoryName;
            this.OldDirectory = this.CurrentDirectory + "\\" + OldDirectoryName;
            this.LogDirectory = this.CurrentDirectory + "\\" + LogDirectoryName;
        }

        /// <summary>
        /// UpdateFilesプロパティを作成する
        /// </summary>
        public void GetUpdateFile()
        {
            //サーバのXMLを取得。
            XmlDocument xml = serverLoadXml();
            if (xml == null)
            {
                return;
            }

            Boolean downloadFlg;
            String dummyFile;
            String fileName;

            foreach (XmlNode updateNode in xml.DocumentElement.SelectNodes("/AppFile/File"))
            {
                downloadFlg = false;
                fileName = updateNode.SelectSingleNode("FileName").InnerText;
                String version = updateNode.SelectSingleNode("Version").InnerText;
                // When DummyFile is not empty it names another local file whose version is checked
                // in place of this entry's own file.
                dummyFile = updateNode.SelectSingleNode("DummyFile").InnerText;

                //カレントディレクトリの外を指すファイル名は対象外とする
                if (!IsInsideDirectory(this.CurrentDirectory, fileName)
                    || (dummyFile != String.Empty && !IsInsideDirectory(this.CurrentDirectory, dummyFile)))
                {
                    // The check comes before the delete test, so a name outside the folder is
                    // neither downloaded nor deleted.
                    continue;
                }

                //アップロード情報側で、削除フラグが立っていたら、削除リストに入れる
                if (updateNode.SelectSingleNode("Delete").InnerText == "1")
                {
                    // Deletion takes priority: an entry flagged for deletion is never also queued
                    // for download.
                    DeleteFiles.Add(new DownloadFile(updateNode.SelectSingleNode("FileName").InnerText
                                                   , updateNode.SelectSingleNode("Version").InnerText
                                                   , updateNode.SelectSingleNode("FileSize").InnerText
                                                   , updateNode.SelectSingleNode("DummyFile").InnerText
                                                   , updateNode.SelectSingleNode("Delete").InnerText
                                                   , updateNode.SelectSingleNode("Other").InnerText));
                }
                //カレントディレクトリにファイルがある場合
                else if (File.Exists(this.CurrentDirectory + "\\" + fileName))
                {
                    // Example: FileName a.dll with DummyFile b.exe compares b.exe's version; with
                    // an empty DummyFile it compares a.dll itself.
                    String file = this.CurrentDirectory + "\\";
                    file += dummyFile == String.Empty ? fileName : dummyFile;
                    //版を比べるファイルがない場合もダウンロードする
                    FileVersionInfo fv = File.Exists(file) ? FileVersionInfo.GetVersionInfo(file) : null;

                    if (fv == null || fv.FileVersion != updateNode.SelectSingleNode("Version").InnerText)
                    {
                        downloadFlg = true;
                    }
                }
                //XMLにあって、カレントディレクトリにない場合
                else
                {
                    downloadFlg = true;
                }

                //上記の条件に合致していたら、アップデートリストに加える
                if (downloadFlg)
                {
                    UpdateFiles.Add(new DownloadFile(updateNode.SelectSingleNode("FileName").InnerText
                                                   , updateNode.SelectSingleNode("Version").InnerText
                                                   , updateNode.SelectSingleNode("FileSize").InnerText
                                                   , updateNode.SelectSingleNode("DummyFile").InnerText
                                                   , updateNode.SelectSingleNode("Delete").InnerText
                                                   , updateNode.SelectSingleNode("Other").InnerText));
                }
            }
        }

        /// <summary>
        /// ファイル名が指定ディレクトリ配下を指しているかを判定する
        /// </summary>
        private Boolean IsInsideDirectory(String baseDirectory, String name)
        {
            // Resolves the name against the base and accepts only paths strictly below it.
            // Example: base C:\App becomes C:\App\; sub\a.dll gives C:\App\sub\a.dll and is
            // accepted; ..\a.dll gives C:\a.dll and a rooted D:\a.dll stays as it is, so both are
            // rejected.
            if (String.IsNullOrEmpty(name))
            {
                return false;
            }
            try
            {
                // The trailing separator stops a sibling such as C:\AppOld from matching the
                // prefix C:\App.
                String basePath = Path.GetFullPath(baseDirectory).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                String fullPath = Path.GetFullPath(Path.Combine(basePath, name));
                // The length test rejects a name that resolves to the base folder itself; case is
                // ignored as in Windows paths.
                return fullPath.Length > basePath.Length
                    && fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // A path the framework cannot resolve, such as one with invalid characters, counts
                // as outside.
                return false;
            }
        }

        /// <summary>
        /// フォルダを初期化する
        /// </summary>
        /// <param name="directory">対象のディレクトリ</param>
        /// <param name="delFlg">falseなら存在都合のみ</param>
        public void PrepareDirectory(String directory, Boolean delFlg)
        {
            //対象フォルダが存在する場合
            if (delFlg && System.IO.Directory.Exists(directory) == true)
            {
                // With delFlg true the folder and its contents are removed and then recreated
                // empty; with false an existing folder and its files are kept.
                try
                {
                    //対象フォルダを削除
                    System.IO.Directory.Delete(directory, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(directory + "フォルダの削除に失敗しました\n" + ex.Message, this.MessageTitle);
                    // Rethrown after the message so the calling update step stops; in the form
                    // this becomes the worker's error.
                    throw;
                }
            }
            if (System.IO.Directory.Exists(directory) == false)
            {
                try
                {
                    //対象フォルダを作成
                    System.IO.Directory.CreateDirectory(directory);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(directory + "フォルダの作成に失敗しました\n" + ex.Message, this.MessageTitle);
                    throw;
                }

            }
        }

        /// <summary>
        /// ダウンロード処理
        /// </summary>
        public void Download()
        {

            Int32 total = this.DownloadFileSize;
            Int32 percent = 20;

            //オブジェクト作成
            WebClient wc = new WebClient();
            //認証情報を指定する
            wc.Credentials = new NetworkCredential(WebUser, WebPass);

            try
            {
                //ダウンロードの実行
                foreach (DownloadFile updateFile in UpdateFiles)
                {
                    // Each file is saved under its own name in the staging folder; the first
                    // failure ends the loop, so later files are not fetched.
                    wc.DownloadFile(Common.Url + updateFile.FileName, NewDirectory + "\\" + updateFile.FileName);
                    try
                    {
                        percent += Int32.Parse(updateFile.FileSize) * 100 / total / 2;
                    }
                    catch(Exception)
                    { 

                    }
                }
           }
            catch (Exception ex)
            {
                // Rethrown so the caller stops before any file in the current folder is moved.
                MessageBox.Show(ex.Message);
                throw;
            }
            finally
            {
                wc.Dispose();
            }
        }

        /// <summary>
        /// Fetches the list with the configured credentials and parses it; returns null on failure,
        /// silently for web errors such as an HTTP error status, and with a message for others such
        /// as malformed XML.
        /// </summary>
        private XmlDocument serverLoadXml()
        {
            try
            {
                //ファイル存在チェックとサーバから、ダウンロードするXML情報を取得
                System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Common.Url + ServerAppFile);
                req.Credentials = new System.Net.NetworkCredential(WebUser, WebPass);

                //サーバーからの応答を受信するためのWebResponseを取得
                System.Net.HttpWebResponse res = (System.Net.HttpWebResponse)req.GetResponse();
                //応答データを受信するストリームを取得
                System.IO.Stream resStrm = res.GetResponseStream();

                //受信して表示 ファイル内容の改行はないので下記でいける。
                System.IO.StreamReader sr = new System.IO.StreamReader(resStrm);
                System.Xml.XmlDocument XmlDoc = new System.Xml.XmlDocument();
                // With no resolver the parser fetches no external DTDs or entities.
                XmlDoc.XmlResolver = null;
                String xmlText = sr.ReadToEnd();
                
                //閉じる（XMLが読めない場合も閉じてから解析する）
                sr.Close();
                resStrm.Close();
                XmlDoc.LoadXml(xmlText);

                return XmlDoc;
            }
            catch (System.Net.WebException)
            {
                //File Not Found
                return null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// アップデートファイルを現在稼働しているディレクトリにコピーする
        /// </summary>
        /// <param name="fromDirectory">作業フォルダ＝ダウンロードファイルが保存してあるフォルダ</param>
        /// <param name="toDirectory">対象フォルダ</param>
        public void MoveFile(String fromDirectory, String toDirectory)
        {
            String file;
            // Names come from the staging folder, not fromDirectory, so only downloaded names
            // move. The form calls this first from the current folder to the rollback folder, then
            // from staging to the current folder; a name absent in fromDirectory is skipped, so a
            // new file leaves no rollback copy.
            foreach (String path in System.IO.Directory.GetFiles(NewDirectory))
            {
                //フルパスでのファイル名からディレクトリ部分を削除して、ファイル名のみを取得する
                file = path.Substring(NewDirectory.Length + 1);

                //移動元フォルダにファイルが存在する場合
                if (System.IO.File.Exists(fromDirectory + "\\" + file))
                {
                    //移動元フォルダのファイルを対象フォルダに移動
                    System.IO.File.Move(fromDirectory + "\\" + file, toDirectory + "\\" + file);
                }
            }
        }
        /// <summary>
        /// ログファイルを出力する
        /// </summary>
        public void OutPutLog()
        {
            System.IO.StreamWriter sw = null;

            //ログファイルパス
            try
            {
                // A new file per run, named update plus the time to the second in yyyyMMddHHmmss
                // form, in the system's default encoding.
                sw = new System.IO.StreamWriter(LogDirectory + "\\update" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt", true, Encoding.Default);
                sw.WriteLine(DateTime.Now.ToString());

                //Downloadしたファイル一覧出力
                LogWriteLine("update", this.UpdateFiles, sw);

                //削除したファイル一覧出力
                LogWriteLine("delete", this.DeleteFiles, sw);

                //改行
                sw.WriteLine("");

                //ストリーム閉じる
                sw.Close();
            }
            catch (Exception)
            {
                
            }
            finally
            {
                // Write failures are ignored so logging never fails the update; closing here also
                // covers a write that threw.
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Writes a heading, then one tab-separated line per entry: name, version, size with a KB
        /// suffix, and Other; an empty list leaves only the heading.
        /// </summary>
        private void LogWriteLine(String title, List<DownloadFile> files , StreamWriter write)
        {
            write.WriteLine(title);
            foreach (DownloadFile file in files)
            {
                write.Write(file.FileName + "\t");
                write.Write(file.Version + "\t");
                write.Write(file.FileSize + "KB\t");
                write.WriteLine(file.Other);
            }
        }

        /// <summary>
        /// Total KB of queued downloads, shown in the prompt and used as the divisor in Download. A
        /// FileSize that fails TryParse adds the 0 it leaves in fileSize; sizes 120, x and 30 give
        /// 150.
        /// </summary>
        public Int32 DownloadFileSize
        {
            get
            {
                //ファイルサイズトータル
                Int32 i = 0 ;
                Int32 fileSize;
                foreach (DownloadFile updateFile in UpdateFiles)
                {
                    if (Int32.TryParse(updateFile.FileSize, out fileSize))
                    {
                        i += Int32.Parse(updateFile.FileSize);
                    }
                    else
                    {
                        i += fileSize;
                    }
                }
                return i;
            }
        }
    }
}
