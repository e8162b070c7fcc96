/*
 * Keeps a list of words in a two-column DataTable that a grid can edit, and packs it into a flat
 * ASCII byte image. AddWords fills the table, the Word column may then be edited, and GetBytes
 * writes each row as a zero-padded slot of WordSize+1 bytes, adding empty slots up to Length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace PanelManager {
    class Dictionary {
        DataTable _data;
        public DataTable Data {
            get {
                return _data;
            }
        }
        string _name;
        int _startFlash, _endFlash, _length, _wordSize;
        public string Name {
            get { return _name; }
        }
        public int StartFlash {
            get { return _startFlash; }
        }
        public int EndFlash {
            get { return _endFlash; }
        }
        public int Length {
            get { return _length; }
        }
        public int WordSize {
            get { return _wordSize; }
        }

        public Dictionary(string name, int startFlash, int endFlash, int length, int size) {
            _name = name;
            _startFlash = startFlash;
            _endFlash = endFlash;
            _length = length;
            _wordSize = size;

            _data = new DataTable();
            _data.Columns.Add("No.", typeof(int));
            _data.Columns.Add("Word", typeof(string));
            // Numbers come from AddWords and cannot be edited; MaxLength keeps typed words within
            // WordSize characters.
            _data.Columns[0].ReadOnly = true;
            _data.Columns[1].MaxLength = size;

        }

        /// <summary>
        /// Appends after any existing rows, numbering from 1, and drops words beyond Length.
        /// </summary>
        public void AddWords(List<string> words) {

            for (int i = 0; i < Math.Min(_length, words.Count); i++) {
                Data.Rows.Add(i + 1, words[i]);
            }
        }

        public byte[] GetBytes() {
            List<byte> bytes = new List<byte>();
            ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            for (int i = 0; i < _data.Rows.Count; i++) {
                string t;
                // An empty cell holds DBNull and becomes an all-zero slot.
                if (!System.DBNull.Value.Equals(Data.Rows[i]["Word"]))
                    t = (string)Data.Rows[i]["Word"];
                else
                    t = string.Empty;
                
                int len = t.Length;

                //Controllo se la stringa è troppo lunga (Non dovrebbe MAI capitare se il campo della cella ha MaxLengh impostata)
                if (len > _wordSize) {
                    t = t.Substring(0, _wordSize);
                }
                    // Adds WordSize - len + 1 zeros, so even a full-length word ends in one zero:
                    // with WordSize 4, "AB" becomes A, B and three zeros, 5 bytes.
                    for (int l = 0; l < (_wordSize - len + 1); l++) {
                        t = t + '\0';
                    }
                bytes.AddRange(encoding.GetBytes(t));
            }
            // Fills the slots that have no row; Length 3, one row and WordSize 4 give 15 bytes.
            for (int i = _data.Rows.Count; i < _length; i++) {
                string t = string.Empty;
                for (int l = 0; l < _wordSize + 1; l++)
                    t = t + '\0';
                
                    bytes.AddRange(encoding.GetBytes(t));
            }

            return bytes.ToArray();
        }
    }
       
}
