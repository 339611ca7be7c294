/*
 * Appends exception reports to a per-day text file in a Log folder beside the executable. The
 * public Write creates the folder if needed, opens the day's file for appending and writes a
 * separator line and a timestamp. It then passes the writer to the private recursive Write, which
 * prints each message and stack trace and walks the inner-exception chain. IO failures are shown
 * through AppReport.Show rather than rethrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace AlviNo.A1Client.Forms.Schema
{
    public static class AppLog
    {
        private static string fPath;
        static AppLog()
        {
            // A backslash is added only when StartupPath lacks one, so "C:\App" and "C:\App\" both
            // yield "C:\App\Log\".
            fPath = string.Format("{0}{1}Log\\"
                , Application.StartupPath
                , Application.StartupPath.EndsWith("\\") ? "" : "\\"
            );
        }

        public static void Write(Exception ex)
        {
            DateTime now = DateTime.Now;

            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                if (!Directory.Exists(fPath))
                {
                    Directory.CreateDirectory(fPath);
                }
                // One file per calendar day, named by the date alone with no extension.
                string fp = string.Format("{0}{1:yyyy-MM-dd}", fPath, now);
                if (File.Exists(fp))
                {
                    fs = File.Open(fp, FileMode.Append);
                }
                else
                {
                    fs = File.Open(fp, FileMode.OpenOrCreate);
                }

                sw = new StreamWriter(fs);
                sw.WriteLine();
                sw.WriteLine("____________________________________________________________________________________________");
                sw.WriteLine("【时间】{0:yyyy-MM-dd HH:mm:ss}", now);
                Write("", sw, ex);
                sw.WriteLine();
                sw.WriteLine();

                sw.Flush();
            }
            catch (IOException ioex)
            {
                AppReport.Show(ioex);
            }
            finally
            {
                // The writer is closed before the stream so its buffered text reaches fs first.
                if (sw != null)
                {
                    sw.Close();
                    sw = null;
                }
                if (fs != null)
                {
                    fs.Close();
                    fs = null;
                }
            }
        }

        private static void Write(string prefix, StreamWriter sw, Exception ex)
        {
            sw.WriteLine("{0}【消息】", prefix);
            sw.WriteLine(ex.Message);
            // An exception that was never thrown has a null StackTrace, so that section is
            // skipped.
            if (ex.StackTrace != null)
            {
                sw.WriteLine();
                sw.WriteLine("{0}【堆栈跟踪】", prefix);
                sw.WriteLine(ex.StackTrace);
            }
            if (ex.InnerException != null)
            {
                sw.WriteLine();
                sw.WriteLine();
                // Each nesting level adds ">>" to the headers, so the second inner exception's
                // headers start with ">>>>".
                Write(prefix + ">>", sw, ex.InnerException);
            }
        }
    }
}
