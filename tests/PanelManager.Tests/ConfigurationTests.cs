/*
 * Drives one running main window through the App test helpers to check the configuration editor,
 * and the file reader and writer, against the shared MainForm.DeviceData. The window and a
 * temporary folder are made once for the whole fixture and removed at its end, and each test sets
 * DeviceData itself before use. The tests expect the first list at offset 0 with one word every 16
 * bytes, the second list at 1024, and the system list's 64th word at 4096 + 63 * 16 = 5104, each
 * word ended by a zero.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;

namespace PanelManager.Tests
{
    [TestFixture]
    public class ConfigurationTests
    {
        MainForm form;
        string folder;

        [TestFixtureSetUp]
        public void StartProgram()
        {
            form = App.Start();
            // A new GUID in the name keeps files from other runs out of the folder, which is
            // deleted with its contents at teardown.
            folder = Path.Combine(Path.GetTempPath(), "pm-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
        }

        [TestFixtureTearDown]
        public void ExitProgram()
        {
            App.Exit(form);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Builds 8192 zeroed values and writes each word's ASCII codes starting at its offset;
        /// arguments come as offset, word pairs, so (16, "VALVE") fills 16 to 20 and leaves 21 at
        /// zero to end the word.
        /// </summary>
        static int[] memoryWith(params object[] wordsAt)
        {
            int[] data = new int[8192];
            for (int i = 0; i < wordsAt.Length; i += 2)
            {
                byte[] word = Encoding.ASCII.GetBytes((string)wordsAt[i + 1]);
                for (int c = 0; c < word.Length; c++)
                    data[(int)wordsAt[i] + c] = word[c];
            }
            return data;
        }

        EditConfiguration openEditor()
        {
            // BeginInvoke runs the private click handler on the window's thread without waiting,
            // so the test thread is not held while the handler runs; the test then waits until the
            // editor exists and is visible.
            form.BeginInvoke((MethodInvoker)delegate { form.GetType().GetMethod("btnEditConfiguration_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }); });
            EditConfiguration editor = App.Wait(() => App.Find<EditConfiguration>());
            App.Wait(() => App.On(editor, () => editor.Visible) ? editor : null);
            return editor;
        }

        [Test]
        public void EditShowsEachListAndOkWritesTheWordsBack()
        {
            MainForm.DeviceData.SetData(memoryWith(0, "PUMP", 16, "VALVE", 1024, "KITCHEN", 4096 + 63 * 16, "LAST"));
            EditConfiguration editor = openEditor();
            DataGridView first = App.Get<DataGridView>(editor, "dgvDictionary1");
            DataGridView system = App.Get<DataGridView>(editor, "dgvDictionarySys");
            Assert.AreEqual("Dictionary 1", App.Text(editor, "tabDictionary1"));
            Assert.AreEqual("System", App.Text(editor, "tabDictionarySys"));
            Assert.AreEqual(64, App.On(first, () => first.Rows.Count));
            Assert.AreEqual("VALVE", App.On(first, () => first.Rows[1].Cells[1].Value));
            Assert.AreEqual("KITCHEN", App.On(editor, () => App.Get<DataGridView>(editor, "dgvDictionary2").Rows[0].Cells[1].Value));
            Assert.AreEqual("LAST", App.On(system, () => system.Rows[63].Cells[1].Value));

            // DAMPER is one letter longer than VALVE, so the check at offset 16 also reads the new
            // ending zero at 22, while the untouched words must come back unchanged.
            App.On(first, () => first.Rows[1].Cells[1].Value = "DAMPER");
            App.Click(editor, "btnOK");

            byte[] data = MainForm.DeviceData.Data;
            Assert.AreEqual("DAMPER\0", Encoding.ASCII.GetString(data, 16, 7));
            Assert.AreEqual("PUMP\0", Encoding.ASCII.GetString(data, 0, 5));
            Assert.AreEqual("KITCHEN\0", Encoding.ASCII.GetString(data, 1024, 8));
            Assert.AreEqual("LAST\0", Encoding.ASCII.GetString(data, 4096 + 63 * 16, 5));
        }

        [Test]
        public void WordLongerThanItsListIsRefusedAndCancelChangesNothing()
        {
            MainForm.DeviceData.SetData(memoryWith(0, "PUMP"));
            EditConfiguration editor = openEditor();
            DataGridView first = App.Get<DataGridView>(editor, "dgvDictionary1");
            // The edit goes through BeginInvoke because leaving the cell validates it and the
            // refusal appears on the window's thread; App.Message reads it while that delegate is
            // still pending, and EndInvoke comes only after.
            IAsyncResult edit = first.BeginInvoke((MethodInvoker)delegate
            {
                first.CurrentCell = first.Rows[0].Cells[1];
                first.BeginEdit(true);
                first.EditingControl.Text = "SIXTEENCHARSLONG";
                first.CurrentCell = first.Rows[1].Cells[1];
            });
            Assert.AreEqual("The word is too long for this list.", App.Message());
            first.EndInvoke(edit);
            // The refused word keeps the current cell on row 0 instead of letting it move to row
            // 1.
            Assert.AreEqual(0, App.On(first, () => first.CurrentCell.RowIndex));

            App.Click(editor, "btnCancel");
            Assert.AreEqual("PUMP\0", Encoding.ASCII.GetString(MainForm.DeviceData.Data, 0, 5));
        }

        [Test]
        public void LoadThenSaveGivesTheSameFile()
        {
            byte[] memory = new byte[8192];
            // The fixed seed gives the same 8192 bytes on every run, so a failure can be repeated.
            new Random(7).NextBytes(memory);
            string given = Path.Combine(folder, "given.gw21"), saved = Path.Combine(folder, "saved.gw21");
            File.WriteAllText(given, "GW21" + FakePanel.Encode(memory));
            FileManager files = App.Get<FileManager>(typeof(MainForm), "fileManager");

            Assert.IsTrue(files.ReadConfigurationFile(given));
            Assert.AreEqual(memory, MainForm.DeviceData.Data);
            Assert.IsTrue(files.WriteConfiguration(saved));
            Assert.AreEqual(File.ReadAllText(given), File.ReadAllText(saved));
        }

        [Test]
        public void FileThatIsNotAWholeGW21IsRefused()
        {
            MainForm.DeviceData.SetData(memoryWith(0, "PUMP"));
            string other = Path.Combine(folder, "other.txt");
            // A wrong header with a full body here, and the right header with only half the bytes
            // below, must both be refused and leave the earlier PUMP data in place.
            File.WriteAllText(other, "GW20" + FakePanel.Encode(new byte[8192]));
            FileManager files = App.Get<FileManager>(typeof(MainForm), "fileManager");

            Assert.IsFalse(files.ReadConfigurationFile(other));
            // LastError holds a resource key, which is looked up here to compare its text.
            Assert.AreEqual("The file is not a valid configuration.", MainForm.LocRM.GetString(files.LastError));
            Assert.AreEqual("PUMP\0", Encoding.ASCII.GetString(MainForm.DeviceData.Data, 0, 5));

            string truncated = Path.Combine(folder, "truncated.gw21");
            File.WriteAllText(truncated, "GW21" + FakePanel.Encode(new byte[4096]));
            Assert.IsFalse(files.ReadConfigurationFile(truncated));
            Assert.AreEqual("The file is not a valid configuration.", MainForm.LocRM.GetString(files.LastError));
            Assert.AreEqual("PUMP\0", Encoding.ASCII.GetString(MainForm.DeviceData.Data, 0, 5));
        }

        [Test]
        public void NothingReadOrLoadedIsNotSaved()
        {
            ConfigurationData loaded = MainForm.DeviceData;
            // A new ConfigurationData means nothing has been read or loaded; the finally block
            // puts the shared data back for the other tests.
            MainForm.DeviceData = new ConfigurationData();
            try
            {
                FileManager files = App.Get<FileManager>(typeof(MainForm), "fileManager");
                string path = Path.Combine(folder, "none.gw21");
                Assert.IsFalse(files.WriteConfiguration(path));
                Assert.AreEqual("strUnableWriteFile", files.LastError);
                Assert.IsFalse(File.Exists(path));
            }
            finally
            {
                MainForm.DeviceData = loaded;
            }
        }
    }
}
