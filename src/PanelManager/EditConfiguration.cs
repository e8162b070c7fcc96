using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace PanelManager
{
    /// <summary>
    /// Edits the panel's five word lists held in MainForm.DeviceData. OK writes every list back at
    /// its StartFlash; closing any other way changes nothing.
    /// </summary>
    public partial class EditConfiguration : Form
    {
        /// <summary>
        /// The lists lie one after another from address 0: 64 words of at most 15 characters,
        /// so 16 bytes a word and 1024 bytes a list.
        /// </summary>
        private const int WORDS = 64;
        private const int WORDSIZE = 15;
        private Dictionary[] dictionaries;
        private DataGridView[] grids;

        public EditConfiguration()
        {
            InitializeComponent();

            string[] names = { "strDictionary1", "strDictionary2", "strDictionary3", "strDictionaryEnv", "strDictionarySys" };
            TabPage[] pages = { this.tabDictionary1, this.tabDictionary2, this.tabDictionary3, this.tabDictionaryEnv, this.tabDictionarySys };
            this.grids = new DataGridView[] { this.dgvDictionary1, this.dgvDictionary2, this.dgvDictionary3, this.dgvDictionaryEnv, this.dgvDictionarySys };
            this.dictionaries = new Dictionary[names.Length];
            int listSize = WORDS * (WORDSIZE + 1);
            for (int i = 0; i < names.Length; i++)
            {
                this.dictionaries[i] = new Dictionary(MainForm.LocRM.GetString(names[i]), i * listSize, (i + 1) * listSize - 1, WORDS, WORDSIZE);
                this.dictionaries[i].AddWords(readWords(this.dictionaries[i]));
                pages[i].Text = this.dictionaries[i].Name;
                this.grids[i].DataSource = this.dictionaries[i].Data;
            }
            this.Text = MainForm.LocRM.GetString("strBtnEditConfig");
        }

        /// <summary>
        /// Each word of the list is ASCII up to the first zero of its WordSize + 1 bytes slot.
        /// </summary>
        private List<string> readWords(Dictionary dictionary)
        {
            List<string> words = new List<string>();
            byte[] data = MainForm.DeviceData.Data;
            for (int i = 0; i < dictionary.Length; i++)
            {
                int start = dictionary.StartFlash + i * (dictionary.WordSize + 1);
                int end = Array.IndexOf(data, (byte)0, start, dictionary.WordSize);
                words.Add(Encoding.ASCII.GetString(data, start, (end < 0 ? dictionary.WordSize : end - start)));
            }
            return words;
        }

        /// <summary>
        /// A word longer than its list's WordSize is refused and the cell stays in edit.
        /// </summary>
        private void dgvDictionary_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            Dictionary dictionary = this.dictionaries[Array.IndexOf(this.grids, sender)];
            if (e.FormattedValue.ToString().Length > dictionary.WordSize)
            {
                MessageBox.Show(MainForm.LocRM.GetString("strErrorWordTooLong"), dictionary.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (Dictionary dictionary in this.dictionaries)
            {
                byte[] bytes = dictionary.GetBytes();
                Array.Copy(bytes, 0, MainForm.DeviceData.Data, dictionary.StartFlash, bytes.Length);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
