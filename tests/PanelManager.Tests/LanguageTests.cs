/*
 * Checks that the language flag buttons relabel the main window and any open dialog, and that the
 * chosen language is saved for the next start. Each test starts its own window, and the teardown
 * closes it and saves en-GB again, so the language one test picks never leaks into the next.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using Zenbeto;

namespace PanelManager.Tests
{
    [TestFixture]
    public class LanguageTests
    {
        [TearDown]
        public void ExitThenBackToEnglish()
        {
            App.ExitIfRunning();
            PanelManager.Properties.Settings.Default.Language = "en-GB";
            PanelManager.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The texts of every tooltip that shows on the control.
        /// </summary>
        static string[] toolTips(Control control)
        {
            // Reads the protected Events list by reflection and, among the handlers hooked on
            // MouseEnter, keeps those belonging to a ToolTip and asks each for its text on this
            // control.
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control, null);
            List<string> texts = new List<string>();
            foreach (System.Delegate hook in events[typeof(Control).GetField("MouseEnterEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)].GetInvocationList())
                if (hook.Target is ToolTip)
                    texts.Add(((ToolTip)hook.Target).GetToolTip(control));
            return texts.ToArray();
        }

        [Test]
        public void FlagRelabelsTheWindowAndTheAboutBox()
        {
            MainForm form = App.Start();
            App.Click(form, "btnIta");
            Assert.AreEqual("Connetti al dispositivo", App.Text(form, "btnConnect"));
            Assert.AreEqual("Leggi", App.Text(form, "btnRead"));
            Assert.AreEqual("Modifica configurazione ...", App.Text(form, "btnEditConfiguration"));
            Assert.AreEqual("&Esci", App.On(form, () => App.Get<ToolStripMenuItem>(form, "tsmiExit").Text));
            Assert.AreEqual("Pronto", App.On(form, () => App.Get<ToolStripStatusLabel>(form, "lblStatus").Text));
            Assert.AreEqual(new[] { "Leggi la configurazione dal dispositivo" }, App.On(form, () => toolTips(App.Get<Control>(form, "btnRead"))));

            App.Click(form, "tsmiAbout");
            AboutBox about = App.Find<AboutBox>();
            Assert.AreEqual("Titolo: Zenbeto Panel Manager", App.Text(about, "lblTitle"));
            Assert.AreEqual("Versione: 1.0.0.0", App.Text(about, "lblVersion"));

            // The about box opened in Italian is still open, so switching to French must relabel
            // it as well as the main window.
            App.Click(form, "btnFr");
            Assert.AreEqual("Se connecter à l'appareil", App.Text(form, "btnConnect"));
            Assert.AreEqual("Titre : Zenbeto Panel Manager", App.Text(about, "lblTitle"));
        }

        [Test]
        public void LastLanguageChosenComesBackAtTheNextStart()
        {
            MainForm first = App.Start();
            App.Click(first, "btnDe");
            App.Exit(first);

            // The next start reads the saved settings again, as a new process would
            PanelManager.Properties.Settings.Default.Reload();
            MainForm next = App.Start();
            // Both the button and the connection status come up in German without any flag being
            // clicked, so the language must come from the saved setting.
            Assert.AreEqual("Mit dem Gerät verbinden", App.Text(next, "btnConnect"));
            Assert.AreEqual("Gerät nicht gefunden", App.Text(next, "lblConnectStatus"));
        }
    }
}
