/*
 * Writes the upper text box to FileTest.txt in the current directory and reads that file back into
 * the read-only lower box, using the system default encoding both ways so the text round-trips.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
    /// <summary>
    /// File/StreamWriter のサンプル：テキストをファイルに書き込み、読み戻す
    /// </summary>
    public partial class FileForm : Form
    {
        /// <summary>
        /// 書き込むファイル（カレントフォルダ）
        /// </summary>
        private string fileName = Environment.CurrentDirectory + "\\FileTest.txt";

        public FileForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 書き込み
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // The false argument overwrites instead of appending, so each write replaces the whole
            // file.
            using (StreamWriter sw = new StreamWriter(this.fileName, false, Encoding.Default))
            {
                sw.Write(this.txtWrite.Text);
            }
        }

        /// <summary>
        /// 読み込み
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            using (StreamReader sr = new StreamReader(this.fileName, Encoding.Default))
            {
                // The whole file is read in one call, line breaks included, which suits the
                // multiline box.
                this.txtRead.Text = sr.ReadToEnd();
            }
        }
    }
}
