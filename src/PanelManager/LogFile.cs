/*
 * Appends error entries to a log file named for the date the instance was built; both that name
 * and the timestamp heading each entry are fixed at construction.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace PanelManager
{
    class LogFile
    {
        //Member variable to hold the value.
        String sTimeStamp;
        String sFileName;

        public LogFile()
        {
            sTimeStamp = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString();

            // Month and day are zero-padded, so 2023-1-12 gives "20230112.log".
            sFileName = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00") + ".log";
        }

        public void ErrorLog ( String sErrMsg )
        {
            // Opening with append set to true creates the file if it is absent and otherwise
            // writes after its existing contents.
            StreamWriter sw=  new StreamWriter(sFileName, true);
            sw.WriteLine(sTimeStamp);
            sw.WriteLine(sErrMsg);
            sw.WriteLine("--------------------------------------------------");
            sw.Flush();
            sw.Close();
        }

    }
    
}
