/*
 * Maps a report identity to a layout file under Layout\Report and opens it for reading, returning
 * null when the file does not exist. StartupPath is joined to the rest with no separator.
 */
using System.IO;
using DevExpress.XtraReports.UI;

using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.Forms.Report
{
    public static class ReportLayoutManager
    {
        public static FileStream GetFileStream(string identity)
        {
            string lfilename = GetFileName(identity);
            if (File.Exists(lfilename))
            {
                return File.OpenRead(lfilename);
            }

            return null;
        }

        private static string GetFileName(string identity)
        {
            // This one identity uses the .repcx extension; every other identity is looked up as a
            // .repx file named after itself.
            if (identity == "装车计划")
            {
                return string.Format("{0}Layout\\Report\\装车计划.repcx", AppProgram.StartupPath);
            }
            else
            {
                return string.Format("{0}Layout\\Report\\{1}.repx", AppProgram.StartupPath, identity);
            }
        }
    }
}
