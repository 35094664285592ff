/*
 * Holds descriptive data about one application file (name, description, timestamp, size, version,
 * icon, parent name and a download flag) as a mutable record. Callers fill it through one of three
 * constructors or the property setters. Only the eight-argument constructor looks at the name,
 * forcing the download flag on for two specific executable names.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace MimeVio
{   
    /// <summary>
    /// Keeps the type hidden from COM clients even though the file imports interop services.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Aplicacao
    {
        String mFileName;
        String mFileDescription;
        DateTime mFileDateTime;        
        Int32 mFileSize;
        String mFileVersion;
        Bitmap mFileIcon;
        String mParent;
        Boolean mDownloadApp;

        /// <summary>
        /// Uses empty strings and DateTime.MinValue as "not set" markers. The icon stays null.
        /// </summary>
        public Aplicacao()
        {
            mFileName = "";
            mFileDateTime = DateTime.MinValue;
            mFileSize = 0;
            mFileVersion = "";
            mFileDescription = "";
            mParent = "";
            mDownloadApp = false;
        }

        /// <summary>
        /// Never sets the download flag, whatever the file name.
        /// </summary>
        public Aplicacao(String iFileName, String iFileDescription, DateTime iFileDateTime, Int32 iFileSize, String iFileVersion, String iParent, Bitmap iFileIcon)
        {
            mFileName = iFileName;
            mFileDateTime = iFileDateTime;
            mFileSize = iFileSize;
            mFileVersion = iFileVersion;
            mFileDescription = iFileDescription;
            mParent = iParent;
            mFileIcon = iFileIcon;
            mDownloadApp = false;
        }

        public Aplicacao(String iFileName, String iFileDescription, DateTime iFileDateTime, Int32 iFileSize, String iFileVersion, String iParent, Bitmap iFileIcon, Boolean iDownloadApp)
        {
            mFileName = iFileName;
            mFileDescription = iFileDescription;
            mFileDateTime = iFileDateTime;
            mFileSize = iFileSize;
            mFileVersion = iFileVersion;
            mDownloadApp = iDownloadApp;
            mParent = iParent;
            mFileIcon = iFileIcon;

            // The match ignores case and is a prefix test, so "WSuporte.exe.old" also forces the
            // flag to true. A null name throws here. A true iDownloadApp is never turned back to
            // false.
            if (iFileName.ToLower().StartsWith("wsuporte.exe"))
            {
                mDownloadApp = true;
            }
            else if (iFileName.ToLower().StartsWith("jalridorwactualizacoes.exe"))
            {
                mDownloadApp = true;
            }
        }

        public String FileName
        {
            get { return mFileName; }
            set { mFileName = value; }
        }

        /// <summary>
        /// Strips the directory and only the last extension, so "C:\apps\tool.v2.exe" gives
        /// "tool.v2". An empty name gives an empty result.
        /// </summary>
        public String FileNameSExt
        {
            get
            {
                return System.IO.Path.GetFileNameWithoutExtension(mFileName);
            }
        }

        public DateTime FileDateTime
        {
            get { return mFileDateTime; }
            set { mFileDateTime = value; }
        }

        public Int32 FileSize
        {
            get { return mFileSize; }
            set { mFileSize = value; }
        }

        public String FileVersion
        {
            get { return mFileVersion; }
            set { mFileVersion = value; }
        }

        public String FileDescription
        {
            get { return mFileDescription; }
            set { mFileDescription = value; }
        }

        public Bitmap FileIcon
        {
            get { return mFileIcon; }
            set { mFileIcon = value; }
        }

        public String Parent
        {
            get { return mParent; }
            set { mParent = value; }
        }

        public Boolean DownloadApp
        {
            get { return mDownloadApp; }
            set { mDownloadApp = value; }
        }
    }
}
