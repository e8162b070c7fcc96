/*
 * Runs the program against serial panels on two links. On one link a separate panel process serves
 * the memory held in a given file and saves whatever it is sent. On the other link each test opens
 * a FakePanel and chooses its replies. The fixture builds the files and panels and starts the
 * program once. Every test then drives the same window through App, and a TearDown disconnects so
 * each test begins disconnected.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using NUnit.Framework;

namespace PanelManager.Tests
{
    /// <summary>
    /// Connect, read and write against the panel stand-in on /dev/ttyUSB8, and the error paths
    /// against panels that the tests play on /dev/ttyUSB7. Both are linked before the program
    /// starts, so both are in its port list.
    /// </summary>
    [TestFixture]
    public class SerialTests
    {
        const string StandInLink = "/dev/ttyUSB8", FakeLink = "/dev/ttyUSB7";
        MainForm form;
        Process standIn;
        FakePanel placeholder;
        string folder, given, saved;
        /// <summary>
        /// 8192 bytes of panel memory, filled from seed 3 so that the read test can compare them
        /// exactly.
        /// </summary>
        byte[] memory = new byte[8192];

        [TestFixtureSetUp]
        public void StartPanelsThenProgram()
        {
            folder = Path.Combine(Path.GetTempPath(), "pm-serial-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            given = Path.Combine(folder, "given.gw21");
            saved = Path.Combine(folder, "saved.gw21");
            new Random(3).NextBytes(memory);
            // The given file is the GW21 header followed by the encoded memory, and a written file
            // is expected in the same form.
            File.WriteAllText(given, "GW21" + FakePanel.Encode(memory));
            standIn = FakePanel.StandIn(StandInLink, given, saved);
            // This panel is opened only so the link exists while the program builds its port list.
            // It is then disposed, and the tests open their own FakePanel on the same link later.
            placeholder = new FakePanel(FakeLink, rx => null);
            form = App.Start();
            placeholder.Dispose();
        }

        [TestFixtureTearDown]
        public void ExitProgramThenPanels()
        {
            // The program exits first, while the panel is still there. The link is removed only
            // after the panel process has exited.
            App.Exit(form);
            standIn.Kill();
            standIn.WaitForExit();
            File.Delete(StandInLink);
            Directory.Delete(folder, true);
        }

        void choose(string link)
        {
            Assert.Contains(link, App.On(form, () => App.Items(App.Get<ComboBox>(form, "cmb_Porte"))));
            // The index comes from SerialPort.GetPortNames, so this relies on the box listing the
            // ports in that same order.
            App.On(form, () => App.Get<ComboBox>(form, "cmb_Porte").SelectedIndex = Array.IndexOf(SerialPort.GetPortNames(), link));
        }

        void connect(string link)
        {
            choose(link);
            App.Click(form, "btnConnect");
            Assert.AreEqual("Device connected", App.Text(form, "lblConnectStatus"));
        }

        [TearDown]
        public void Disconnect()
        {
            // This caption means a connection is live, and clicking the button again disconnects.
            if (App.Text(form, "btnConnect") == "Disconnect from the device")
                App.Click(form, "btnConnect");
        }

        static string fakeAnswer(string received, string reply)
        {
            // The "~" request always gets OK, which lets connect succeed. Any other request gets
            // the chosen reply, and null sends nothing.
            return received == "~" ? "OK" : reply;
        }

        [Test]
        public void ConnectThenDisconnectOnTheChosenPort()
        {
            connect(StandInLink);
            Label status = App.Get<Label>(form, "lblConnectStatus");
            Assert.AreEqual(Color.Green, App.On(form, () => status.ForeColor));
            Assert.IsTrue(App.On(form, () => status.Visible && App.Get<Panel>(form, "pnlCommands").Enabled));

            App.Click(form, "btnConnect");
            Assert.AreEqual("Connect to the device", App.Text(form, "btnConnect"));
            Assert.IsFalse(App.On(form, () => status.Visible || App.Get<Panel>(form, "pnlCommands").Enabled));
            SerialManager serial = App.Get<SerialManager>(typeof(MainForm), "serialManager");
            // After disconnecting, a read fails at once and LastError is Generic.
            Assert.IsFalse(serial.ReadConfiguration());
            Assert.AreEqual(SerialErrors.Generic, serial.LastError);
        }

        [Test]
        public void PortWithNoPanelOrNoPortIsNotFound()
        {
            int tries = 0;
            // The panel never answers. tries keeps the length of the last text received, which
            // must be three when the program gives up.
            using (new FakePanel(FakeLink, rx => { tries = rx.Length; return null; }))
            {
                choose(FakeLink);
                App.Click(form, "btnConnect");
            }
            Label status = App.Get<Label>(form, "lblConnectStatus");
            Assert.AreEqual("Device not found", App.Text(form, "lblConnectStatus"));
            Assert.AreEqual(Color.Red, App.On(form, () => status.ForeColor));
            Assert.IsTrue(App.On(form, () => status.Visible));
            Assert.AreEqual(3, tries);

            // No port chosen, as when a name is typed in the box
            App.On(form, () => App.Get<ComboBox>(form, "cmb_Porte").SelectedIndex = -1);
            App.Click(form, "btnConnect");
            Assert.AreEqual("Device not found", App.Text(form, "lblConnectStatus"));
        }

        [Test]
        public void ReadTakesThePanelMemory()
        {
            // A fresh ConfigurationData makes sure the bytes compared below came from the panel.
            MainForm.DeviceData = new ConfigurationData();
            connect(StandInLink);
            Assert.AreEqual("Configuration read from the device.", App.ClickForMessage(form, "btnRead"));
            Assert.AreEqual(memory, MainForm.DeviceData.Data);
            Assert.IsTrue(App.On(form, () => App.Get<Button>(form, "btnWrite").Enabled && App.Get<Button>(form, "btnSaveConfig").Enabled));
        }

        [Test]
        public void ReadWithWrongChecksumKeepsTheConfiguration()
        {
            MainForm.DeviceData = new ConfigurationData();
            // The read answer is the correct memory followed by an eight-character tail that fails
            // the checksum.
            using (new FakePanel(FakeLink, rx => fakeAnswer(rx, rx == "?" ? FakePanel.Encode(memory) + "10000000" : null)))
            {
                connect(FakeLink);
                Assert.AreEqual("Checksum error: the data received is not valid.", App.ClickForMessage(form, "btnRead"));
            }
            // IsReady stays false, so the failed read stored nothing.
            Assert.IsFalse(MainForm.DeviceData.IsReady);
        }

        [Test]
        public void ReadFromASilentPanelTimesOut()
        {
            // Only the connect request is answered, so the read waits until it times out.
            using (new FakePanel(FakeLink, rx => fakeAnswer(rx, null)))
            {
                connect(FakeLink);
                Assert.AreEqual("The device did not answer in time.", App.ClickForMessage(form, "btnRead"));
            }
        }

        [Test]
        public void WriteIsKeptByThePanel()
        {
            byte[] written = new byte[8192];
            // Seed 5 gives bytes unlike the panel's memory, so the saved file proves the write
            // really arrived.
            new Random(5).NextBytes(written);
            MainForm.DeviceData.SetData(Array.ConvertAll(written, b => (int)b));
            connect(StandInLink);
            Assert.AreEqual("Configuration written to the device.", App.ClickForMessage(form, "btnWrite"));
            // The panel process writes what it received to the saved file, in the same format as
            // the given file.
            Assert.AreEqual("GW21" + FakePanel.Encode(written), File.ReadAllText(saved));
        }

        [Test]
        public void WriteNotAcknowledgedIsAnError()
        {
            MainForm.DeviceData.SetData(new int[8192]);
            // Only a message of the full write length gets the NO reply: 1 + 4 + 16384 + 8
            // characters, where 16384 covers the 8192 bytes.
            using (new FakePanel(FakeLink, rx => fakeAnswer(rx, rx.Length == 1 + 4 + 16384 + 8 ? "NO" : null)))
            {
                connect(FakeLink);
                Assert.AreEqual("Communication error with the device.", App.ClickForMessage(form, "btnWrite"));
            }
        }
    }
}
