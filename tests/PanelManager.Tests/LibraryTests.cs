/*
 * Checks two helpers: LanguageDictionary, which loads semicolon-separated lines from a file and
 * translates a key into the field chosen by SetDictionary, and ThreadSafe, which changes a control
 * owned by the window's thread from the test thread. The dictionary file is deleted right after
 * the first load, so the second load in that test finds no file at all.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using Zenbeto;

namespace PanelManager.Tests
{
    [TestFixture]
    public class LibraryTests
    {
        [Test]
        public void DictionaryTranslatesFromItsFileAndGivesTheKeyBackOtherwise()
        {
            string file = Path.GetTempFileName();
            // The key is the first field, and the asserts below show that Eng takes the second,
            // Deu the third and Fre the fifth, so Chiudi gives Close, Schließen and Fermer.
            File.WriteAllLines(file, new[] { "Apri;Open;Öffnen", "Chiudi;Close;Schließen;Cerrar;Fermer", "Salva;Save", "Apri;Other;Andere;Otro;Autre", "Più;More+;Mehr+;Más+;Plus+" });
            LanguageDictionary words = new LanguageDictionary();
            words.LoadLanguage(file);
            File.Delete(file);

            words.SetDictionary(LanguageDic.Deu);
            Assert.AreEqual("Öffnen", words.GetWord("Apri"));
            Assert.AreEqual("Schließen", words.GetWord("Chiudi"));
            words.SetDictionary(LanguageDic.Fre);
            Assert.AreEqual("Fermer", words.GetWord("Chiudi"));
            Assert.AreEqual("Plus+", words.GetWord("Più"));
            // A 3-field line has no Spanish or French, a 2-field line is skipped, the first line for a key wins
            Assert.AreEqual("Apri", words.GetWord("Apri"));
            words.SetDictionary(LanguageDic.Eng);
            Assert.AreEqual("Salva", words.GetWord("Salva"));
            Assert.AreEqual("Open", words.GetWord("Apri"));
            // Ita asks for the key's own language, so the key comes back unchanged.
            words.SetDictionary(LanguageDic.Ita);
            Assert.AreEqual("Chiudi", words.GetWord("Chiudi"));

            // The file was already deleted, so this dictionary stays empty and every word comes
            // back as its key.
            LanguageDictionary none = new LanguageDictionary();
            none.LoadLanguage(file);
            none.SetDictionary(LanguageDic.Eng);
            Assert.AreEqual("Chiudi", none.GetWord("Chiudi"));
        }

        [Test]
        public void ThreadSafeChangesAControlFromAnotherThread()
        {
            MainForm form = App.Start();
            try
            {
                Control button = App.Get<Control>(form, "btnConnect");
                // InvokeRequired shows that the form lives on another thread, so the ThreadSafe
                // calls below must cross threads.
                Assert.IsTrue(button.InvokeRequired);
                ThreadSafe.SetText(button, "from the test thread");
                ThreadSafe.Enable(button, false);
                Assert.AreEqual("from the test thread", App.Text(form, "btnConnect"));
                Assert.IsFalse(App.On(form, () => button.Enabled));
            }
            finally
            {
                App.Exit(form);
            }
        }
    }
}
