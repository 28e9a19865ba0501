/*
 * Plain holder for one File entry of the server list, keeping each child element's text
 * unconverted as a string; GetUpdateFile builds these, and their lists drive downloading, deletion
 * and the log.
 */
using System;

namespace AutoDownload
{
    public class DownloadFile
    {
        public String FileName { get; set; }
        public String Version { get; set; }
        public String FileSize { get; set; }
        public String DummyFile { get; set; }
        public String Delete { get; set; }
        public String Other { get; set; }

        public DownloadFile(String fileName, String version, String fileSize, String dummyFile, String delete, String other)
        {
            this.FileName = fileName;
            this.Version = version;
            this.FileSize = fileSize;
            this.DummyFile = dummyFile;
            this.Delete = delete;
            this.Other = other;
        }
    }
}
