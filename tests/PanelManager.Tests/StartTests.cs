/*
 * Starts the real program and checks what a user sees first: the splash, the main window, the
 * About box and shutdown. The TearDown ends any program a test left running, so each test starts
 * from a fresh launch.
 */
using System.IO.Ports;
using System.Windows.Forms;
using NUnit.Framework;
using Zenbeto;

namespace PanelManager.Tests
{
    [TestFixture]
    public class StartTests
    {
        [TearDown]
        public void ExitProgram()
        {
            App.ExitIfRunning();
        }

        [Test]
        public void StartShowsSplashThenEnabledWindowWithPorts()
        {
            App.Launch();
            Splash splash = App.Wait(() => App.Find<Splash>());
            MainForm form = App.Wait(() => App.Find<MainForm>());
            Assert.AreEqual("Zenbeto Panel Manager", App.Text(splash, "lblTitle"));
            Assert.AreEqual("Version: 1.0.0.0", App.Text(splash, "lblVersion"));
            // While the splash is up, the main window is disabled.
            Assert.IsFalse(App.On(form, () => form.Enabled));

            // Waits until the window becomes enabled, and by then the splash must have been
            // disposed.
            App.Wait(() => App.On(form, () => form.Enabled) ? form : null);
            Assert.IsTrue(splash.IsDisposed);
            // No saved language: the neutral English captions
            Assert.AreEqual("Connect to the device", App.Text(form, "btnConnect"));
            // The port box lists exactly the system ports in system order, which the serial tests
            // depend on when they choose a port by index.
            Assert.AreEqual(SerialPort.GetPortNames(), App.On(form, () => App.Items(App.Get<ComboBox>(form, "cmb_Porte"))));
        }

        [Test]
        public void AboutShowsAssemblyFactsAndOpensAgainOnceClosed()
        {
            MainForm form = App.Start();
            App.Click(form, "tsmiAbout");
            AboutBox about = App.Find<AboutBox>();
            Assert.AreEqual("Title: Zenbeto Panel Manager", App.Text(about, "lblTitle"));
            Assert.AreEqual("Version: 1.0.0.0", App.Text(about, "lblVersion"));
            Assert.AreEqual("Zenbeto", App.Text(about, "lblCompany"));
            Assert.AreEqual("Panel Manager", App.Text(about, "lblProduct"));

            App.Click(about, "btnOK");
            Assert.IsTrue(about.IsDisposed);
            // After OK disposes the first box, a second click must build and show a new one.
            App.Click(form, "tsmiAbout");
            AboutBox again = App.Find<AboutBox>();
            Assert.AreNotSame(about, again);
            Assert.IsTrue(App.On(again, () => again.Visible));
        }

        [Test]
        public void ExitClosesThePortThenTheWindow()
        {
            // The panel exists before the program starts so that its port is listed, and it
            // answers only the connect request.
            using (new FakePanel("/dev/ttyUSB6", rx => rx == "~" ? "OK" : null))
            {
                MainForm form = App.Start();
                App.On(form, () => App.Get<ComboBox>(form, "cmb_Porte").SelectedIndex = System.Array.IndexOf(SerialPort.GetPortNames(), "/dev/ttyUSB6"));
                App.Click(form, "btnConnect");
                // The port is read from a static field of SerialManager, so it can still be
                // checked after the window is gone.
                SerialPort port = App.Get<SerialPort>(typeof(SerialManager), "_serialPort");
                Assert.IsTrue(port.IsOpen);

                App.Exit(form);
                Assert.IsFalse(port.IsOpen);
                Assert.IsTrue(form.IsDisposed);
            }
        }
    }
}
