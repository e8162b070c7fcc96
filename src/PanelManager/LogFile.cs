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

            // Month and day are zero-padded, so 2023-1-12 gives "20230112.log".
            sErrorTime = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00") + ".log";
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
