/*
 * Saves the device configuration held by MainForm.DeviceData to a text file and loads it back.
 * Both directions use a four-character GW21 header followed by two characters per data value, low
 * nibble first, each nibble stored as '0' plus its value, the same text form SerialManager sends
 * over the port. On failure each method returns false and leaves a string code in LastError.
 */
using System;
using System.IO;
using Zenbeto;

namespace PanelManager {
    class FileManager {
        /// <summary>
        /// Holds the code of the most recent failure; a later success does not clear it.
        /// </summary>
        string _lastError = string.Empty;

        public string LastError {
            get { return _lastError; }
        }

        public bool ReadConfigurationFile(string path) {
            bool failed = false;
            int[] data = new int[MainForm.DeviceData.DataLength];
            char[] buffer = new char[MainForm.DeviceData.DataLength*2 + 4];
            int read = 0;

            TextReader txtReader = null;
            try {
                txtReader = new StreamReader(path);
                read = txtReader.ReadBlock(buffer, 0, buffer.Length);
            }
            catch (Exception ex) {
                _lastError = "strUnableReadFile";
                failed = true;
                return !failed;
            }
            finally {
                if (txtReader != null) txtReader.Close();
            }

            string type = new string(buffer, 0, 4);
            // A file shorter than the header and its data is not a valid configuration either.
            if (String.Compare(type, "GW21") != 0 || read != buffer.Length) {
                _lastError = "strConfigNotValid";
                failed = true;
            }
            else {
                // Data starts after the 4 header characters, so i starts at 2, which is index 4;
                // the characters '7' and ':' decode to 7 + 10*16 = 167.
                for (int i = 2; i < MainForm.DeviceData.DataLength + 2; i++) {
                    data[i-2] = (buffer[i * 2] - 48) + (buffer[i * 2 + 1] - 48) * 16;
                }
                MainForm.DeviceData.SetData(data);
            }
            return !failed;
        }

        public bool WriteConfiguration(string path) {
            bool failed = false;
            char[] buffer = new char[MainForm.DeviceData.DataLength * 2];
            TextWriter txtWriter = null;

            // Writes nothing, not even the header, when the device data is not ready.
            if (MainForm.DeviceData.IsReady) {
                try {
                    txtWriter = new StreamWriter(path);
                    txtWriter.Write("GW21");
                    for (int data = 0; data < MainForm.DeviceData.DataLength; data++) {
                        // Inverse of the read: 167 (0xA7) becomes '7' then ':'.
                        buffer[data * 2] = (char)((MainForm.DeviceData.Data[data] & 0x0F) + 48);
                        buffer[data * 2 + 1] = (char)((MainForm.DeviceData.Data[data] >> 4 & 0x0F) + 48);
                    }
                    txtWriter.Write(buffer, 0, buffer.Length);
                }
                catch (Exception ex) {
                    _lastError = "strErrorWriteFile";
                    failed = true;
                }
                finally {
                    if (txtWriter != null) txtWriter.Close();
                }
            }
            else {
                _lastError = "strUnableWriteFile";
                failed = true;
            }

            return !failed;
        }
    }
}
