using System;
using System.Windows.Forms;
using System.IO;

namespace PanelManager
{
    class LogFile
    {
        //Member variable to hold the value.
        String sLogFormat;
        String sErrorTime;

        public LogFile()
        {
            // Timestamp is captured once here, so every entry from this instance repeats the
            // construction time.
            sLogFormat = DateTime.Now.ToShortDateString().ToString() + " " + DateTime.Now.ToLongTimeString().ToString();

            // Month and day are not zero-padded, so 2023-1-12 and 2023-11-2 both give
            // "2023112.log".
            sErrorTime = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + ".log";
        }

        public void ErrorLog ( String sErrMsg )
        {
            StreamWriter sw=  new StreamWriter(sErrorTime, true);
            sw.WriteLine(sLogFormat);
            sw.WriteLine(sErrMsg);
            sw.WriteLine("--------------------------------------------------");
            sw.Flush();
            sw.Close();
        }

    }
    
}
