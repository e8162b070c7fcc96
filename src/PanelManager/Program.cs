using System;
using System.Windows.Forms;

namespace PanelManager
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            MainForm mainForm = new MainForm();
            // Mono keeps a form that Application.Run(form) shows while disabled (DoSplash) deaf to
            // input after it is enabled again, so the form is shown by itself and the message loop
            // ends when it closes.
            mainForm.FormClosed += delegate { Application.ExitThread(); };
            mainForm.Show();
            Application.Run();
        }
    }
}
