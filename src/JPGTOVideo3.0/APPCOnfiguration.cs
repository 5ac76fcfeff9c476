/*
 * Holds the settings of one run as public fields with their defaults; the XmlRoot attribute makes
 * XmlSerializer read and write them under an element named SVNDirectory, with each field as a
 * child element of the same name.
 */
using System;
using System.Drawing.Imaging;

namespace JPGTOVideo
{
    // this is APP configuration
    [System.Xml.Serialization.XmlRootAttribute("SVNDirectory", Namespace="", IsNullable=false)]
    public class APPCOnfiguration
    {
        public int version = 310;
        public string sourceDir = "";
        public string destFile = "";
        public bool useSubfolders = false;
        public int sortBy = 0;
        public int kbitrate = -1;
        public double fps = 25;
        public int videocodec = 0;
        public int cropleft=0;
		public int croptop=0;
		public int cropwidth=0;
		public int cropheight=0;
		public string imageExtension="jpg";
		/// <summary>
		/// The path is relative and ends in a backslash, so it resolves against the process's
		/// current directory.
		/// </summary>
		public string tempdir = @".\temp\";
        public string regexp = ".*";
        public DateTime before = new DateTime(2001, 1, 1, 0, 0, 0);
        public DateTime after = new DateTime(2100, 1, 1, 23, 59, 59);
        public int width = -1;
        public int height = -1;
        public bool DeleteSourceFiles = false;
        public bool SoftwareScale = false;
        public bool FlipHorizontal = false;
        public bool FlipVertical = false;
        public int Rotate = 0;
        public int CPUThreads = 1;
    }
}
