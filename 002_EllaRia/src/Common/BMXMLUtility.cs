/*
 * Reads and writes single settings kept as child elements just under the root of two XML files,
 * one in the current working directory and one in the folder returned by BMConst.DbPath(). Both
 * readers go through GetXmlItem, which returns an empty string when the file or the element is
 * missing, so callers cannot tell a missing item from an empty one. Only the client file can be
 * written: its document is loaded, the element is updated or appended, and the whole file is
 * saved.
 */
using System;
using System.IO;
using System.Xml;

namespace EllaRia.Common
{
    /// <summary>
    /// 設定XML（BMClient.xml / BMServer.xml）を読み書きするクラス
    /// BMClient.xml はカレントフォルダ、BMServer.xml はDBのフォルダに置く。
    /// </summary>
    public static class BMXMLUtility
    {
        /// <summary>クライアント設定ファイル名</summary>
        private const string CLIENT_XML = "BMClient.xml";

        /// <summary>サーバ設定ファイル名</summary>
        private const string SERVER_XML = "BMServer.xml";

        /// <summary>
        /// クライアント設定の項目を取得する
        /// </summary>
        /// <param name="name">項目名</param>
        /// <returns>項目の値（ない場合は空文字）</returns>
        public static string GetClientXmlItem(string name)
        {
            // The path depends on the working directory at call time, not on where the executable
            // sits.
            return GetXmlItem(Environment.CurrentDirectory + "\\" + CLIENT_XML, name);
        }

        /// <summary>
        /// クライアント設定の項目を書き込む
        /// </summary>
        /// <param name="name">項目名</param>
        /// <param name="value">値</param>
        public static void WriteClientXmlItem(string name, string value)
        {
            string file = Environment.CurrentDirectory + "\\" + CLIENT_XML;
            XmlDocument xml = new XmlDocument();
            // There is no existence check here, unlike GetXmlItem, so a missing client file makes
            // Load throw instead of creating the file.
            xml.Load(file);

            // The name is evaluated as an XPath expression relative to the root, so a plain name
            // matches the first child element with that tag.
            XmlNode node = xml.DocumentElement.SelectSingleNode(name);
            if (node == null)
            {
                // A missing item is appended as the last child of the root; CreateElement throws
                // if the name is not a valid XML element name.
                node = xml.DocumentElement.AppendChild(xml.CreateElement(name));
            }
            node.InnerText = value;

            // Save rewrites the entire file, not just the changed element.
            xml.Save(file);
        }

        /// <summary>
        /// サーバ設定の項目を取得する
        /// </summary>
        /// <param name="name">項目名</param>
        /// <returns>項目の値（ない場合は空文字）</returns>
        public static string GetServerXmlItem(string name)
        {
            return GetXmlItem(BMConst.DbPath() + "\\" + SERVER_XML, name);
        }

        /// <summary>
        /// XMLファイルのルート直下の項目を取得する
        /// </summary>
        private static string GetXmlItem(string file, string name)
        {
            // A missing file is treated the same as a missing item.
            if (!File.Exists(file))
            {
                return string.Empty;
            }

            XmlDocument xml = new XmlDocument();
            xml.Load(file);

            XmlNode node = xml.DocumentElement.SelectSingleNode(name);
            return node == null ? string.Empty : node.InnerText;
        }
    }
}
