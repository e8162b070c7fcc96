/*
 * Talks to the panel over a serial port at 19200 baud, 8N1: finding the device, reading its
 * configuration into MainForm.DeviceData and writing it back. SearchDevice must open the port
 * first; the port and receive buffers are static, so every SerialManager instance shares one
 * connection. Data travels as the same nibble-character text used by FileManager, followed by an
 * eight-character checksum, and connecting and writing wait a fixed time before reading the
 * device's two-character reply. Progress is reported through EventStepProgress and failures
 * through LastError.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using Zenbeto;


namespace PanelManager {
    /// <summary>
    /// Set in LastError by the read and write methods; connecting reports only true or false.
    /// </summary>
    enum SerialErrors { None=0, Timeout=1, CRCError=2, Generic=3, NoConfiguration=4, NotAck=5}

    class SerialManager {
        
        static SerialPort _serialPort = null;
        
        /// <summary>
        /// Pause in milliseconds before a reply is read.
        /// </summary>
        const int ritardoPerSerialiVeloci = 1500; 
        /// <summary>
        /// Shared by the connect reply, the configuration read, which fills all 16384 characters,
        /// and the write reply.
        /// </summary>
        static char[] _rxBuffer = new char[16384];
        /// <summary>
        /// Receives the checksum: four bytes, least significant first, two characters each.
        /// </summary>
        static char[] _rxCrc = new char[8];
        public event StepProgressHandler EventStepProgress;

        SerialErrors _lastError;
        public SerialErrors LastError { 
            get { return _lastError; }
        }

        /// <summary>
        /// Raises the event with a new object as sender rather than this manager.
        /// </summary>
        public void OnEventStepProgress(StepProgressEventArgs e) {
            if (EventStepProgress != null) {
                EventStepProgress(new object(), e);
            }
        }

        /// <summary>
        /// Acts as a toggle: with the port open it closes it and returns false; otherwise it tries
        /// connectDevice up to three times. The port is created and configured only on the first
        /// call.
        /// </summary>
        public bool SearchDevice(ComboBox scelta) {
            if (_serialPort == null) {
                _serialPort = new SerialPort();
                _serialPort.BaudRate = 19200;
                _serialPort.Parity = Parity.None;
                _serialPort.DataBits = 8;
                _serialPort.StopBits = StopBits.One;
                _serialPort.Handshake = Handshake.None;
            }
            if (_serialPort.IsOpen) {
                disconnectDevice();
                
                return false;
            }
            else {
                int tentativiMax = 3;
                bool ret = false;
                for (int i = 1; i <= tentativiMax; i++) {
                    ret = connectDevice(scelta);
                    if (ret) break;
                }
                return ret;
            }
        }

        public void Close() {
            disconnectDevice();
        }

        /// <summary>
        /// Takes the port name at the combo box's selected index in SerialPort.GetPortNames, so the
        /// box must list ports in that same order. It opens the port with 1 s read and write
        /// timeouts, sends '~' and expects "OK" back after the pause.
        /// </summary>
        private bool connectDevice(ComboBox scelta) {
            string[] availablePorts = SerialPort.GetPortNames();
            int current = scelta.SelectedIndex;
            // No port chosen (a name typed in the box), or the list has lost ports since it was filled
            if (current < 0 || current >= availablePorts.Length) return false;
            
            try {
                _serialPort.PortName = availablePorts[current];
                _serialPort.ReadTimeout = 1000;
                _serialPort.WriteTimeout = 1000;
                _serialPort.Open();
                _serialPort.Write("~");                
            }
            catch (Exception ex) {
                // An open failure is only logged; the code still waits and reads, and a Read on a
                // closed port throws, which the last catch turns into false.
                LogFile log = new LogFile();
                string sMsg = "Portname: " + _serialPort.PortName + "\r\n";
                sMsg += "Current: " + availablePorts[current] + "\r\n";
                sMsg += "Total: " + availablePorts.Length.ToString() + "\r\n";
                sMsg += ex.Message + "\r\n\r\n";
                sMsg += ex.StackTrace + "\r\n\r\n";
                log.ErrorLog(sMsg);

                if (_serialPort != null) {
                    if (_serialPort.IsOpen) {
                        _serialPort.Close();
                    }
                }
            }

            // Invio evento verso la Main Form per aggiornare la semaforo
            OnEventStepProgress(new StepProgressEventArgs(availablePorts.Length, current));

            // Gives the device time to answer the '~' before the two reply characters are read.
            Thread.Sleep(ritardoPerSerialiVeloci);
            
            try {
                _serialPort.Read(_rxBuffer, 0, 2);
                string strAck = new string(_rxBuffer).Substring(0, 2);

                Thread.Sleep(1000);
                if (String.Compare("OK", strAck) == 0) {
                    return true;
                }
                else {
                    _serialPort.Close();
                }
            }
            catch (TimeoutException e) {
                _serialPort.Close();
            }
            catch (Exception e) {
                if (_serialPort != null) {
                    if (_serialPort.IsOpen)
                        _serialPort.Close();
                }
            }
            return false;
        }

        /// <summary>
        /// Closes and disposes the port, logging any exception instead of passing it on.
        /// </summary>
        private void disconnectDevice() {
            if (_serialPort != null) {
                try {
                    if (_serialPort.IsOpen) {
                        _serialPort.Close();
                    }
                    _serialPort.Dispose();
                }
                catch (Exception ex) {
                    LogFile log = new LogFile();
                    string sMsg = ex.Message + "\r\n\r\n";
                    sMsg += ex.StackTrace + "\r\n\r\n";
                    log.ErrorLog(sMsg);
                }
            }

        }

        /// <summary>
        /// Needs a port opened by SearchDevice; with a null port this line throws. Sends '?' and
        /// reads until the 16384-character buffer is full, each Read waiting up to the 1 s timeout;
        /// five timeouts in total, not in a row, end the read as Timeout.
        /// </summary>
        public bool ReadConfiguration() {
            bool failed = false;
            int read = 0;
            int timeout_try = 0;
            int[] data = new int[MainForm.DeviceData.DataLength];
            
            if (_serialPort.IsOpen) {
                _serialPort.Write("?");
                

                while (read != _rxBuffer.Length && timeout_try < 5) {
                    try {
                        read += _serialPort.Read(_rxBuffer, read, _rxBuffer.Length - read);
                        // Invio evento verso la Main Form per aggiornare la semaforo
                        OnEventStepProgress(new StepProgressEventArgs(_rxBuffer.Length, read));
                    }
                    catch (TimeoutException tex) {
                        timeout_try++;
                    }
                }
                if (timeout_try < 5) {
                    Thread.Sleep(ritardoPerSerialiVeloci);
                    try {
                        // The checksum is the sum of every decoded byte in the buffer, compared
                        // with the value decoded from the eight checksum characters.
                        _serialPort.Read(_rxCrc, 0, _rxCrc.Length);
                        int crc = 0;
                        for (int i = 0; i < _rxBuffer.Length; i += 2) {
                            crc += (_rxBuffer[i] - 48) + (_rxBuffer[i + 1] - 48) * 16;
                        }
                        int dev_crc = (_rxCrc[0] - 48) + (_rxCrc[1] - 48) * 16;
                        dev_crc += ((_rxCrc[2] - 48) + (_rxCrc[3] - 48) * 16) * 256;
                        dev_crc += ((_rxCrc[4] - 48) + (_rxCrc[5] - 48) * 16) * 256 * 256;
                        dev_crc += ((_rxCrc[6] - 48) + (_rxCrc[7] - 48) * 16) * 256 * 256;
                        if (crc != dev_crc) {
                            _lastError = SerialErrors.CRCError;
                            failed = true;
                        }
                        else {
                            // Only the first DataLength decoded values go to SetData, and only
                            // when the checksums match; on any failure this method leaves
                            // DeviceData as it was.
                            for (int i = 0; i < MainForm.DeviceData.DataLength; i++) {
                                data[i] = (_rxBuffer[i * 2] - 48) + (_rxBuffer[i * 2 + 1] - 48) * 16;
                            }

                            MainForm.DeviceData.SetData(data);
                        }
                    }
                    catch (TimeoutException tex) {
                        _lastError = SerialErrors.Timeout;
                        failed = true;
                    }
                    catch (Exception ex) {
                        _lastError = SerialErrors.Generic;
                        failed = true;
                    }
                }
                else {
                    _lastError = SerialErrors.Timeout;
                    failed = true;
                }
            }
            else {
                _lastError = SerialErrors.Generic;
                failed = true;
            }
            return !failed;
        }

        /// <summary>
        /// Requires DeviceData.IsReady, otherwise returns NoConfiguration without touching the
        /// port. Sends '!', waits 500 ms, then sends the GW21 header, the data as nibble characters
        /// and the checksum, and expects "OO" in reply.
        /// </summary>
        public bool WriteConfiguration() {
            bool failed = false;
            int crc = 0;
            char[] buffer = new char[2];

            if (MainForm.DeviceData.IsReady) {
                try {
                    _serialPort.Write("!");
                    Thread.Sleep(500);
                    _serialPort.Write("GW21");
                }
                catch (TimeoutException tex) {
                    _lastError = SerialErrors.Timeout;
                    failed = true;
                }
                catch (Exception ex) {
                    _lastError = SerialErrors.Generic;
                    failed = true;
                }

                // Stops at the first write that fails, so a closed or blocked port does not wait
                // out all 8192 writes.
                for (int data = 0; data < MainForm.DeviceData.DataLength && !failed; data++) {
                    buffer[0] = (char)((MainForm.DeviceData.Data[data] & 0x0F) + 48);
                    buffer[1] = (char)((MainForm.DeviceData.Data[data] >> 4 & 0x0F) + 48);
                    try {
                        _serialPort.Write(buffer, 0, 2);
                    }
                    catch (TimeoutException tex) {
                        _lastError = SerialErrors.Timeout;
                        failed = true;
                    }
                    catch (Exception ex) {
                        _lastError = SerialErrors.Generic;
                        failed = true;
                    }
                    // The checksum is the plain sum of the raw values, before encoding; progress
                    // reports the index just sent, so the last event carries DataLength - 1.
                    crc += MainForm.DeviceData.Data[data];
                    OnEventStepProgress(new StepProgressEventArgs(MainForm.DeviceData.DataLength, data));
                }
                // Sends the sum as four bytes, least significant first: 0x1234 goes out as "43",
                // "21", "00", "00". This loop and the reply read still run after an earlier
                // failure, and LastError ends as the last failure seen.
                for (int id_crc = 0; id_crc < 4; id_crc++) {
                    buffer[0] = (char)(((crc & 0xFF) & 0x0F) + 48);
                    buffer[1] = (char)(((crc & 0xFF) >> 4 & 0x0F) + 48);
                    try {
                        _serialPort.Write(buffer, 0, 2);
                    }
                    catch (TimeoutException tex) {
                        _lastError = SerialErrors.Timeout;
                        failed = true;
                    }
                    catch (Exception ex) {
                        _lastError = SerialErrors.Generic;
                        failed = true;
                    }
                    crc = (crc >> 8);
                }
                Thread.Sleep(ritardoPerSerialiVeloci);

                try {
                    int byteRead = _serialPort.Read(_rxBuffer, 0, 2);
                    string strAck = new string(_rxBuffer, 0, 2);

                    // A short read or any reply other than "OO" counts as NotAck.
                    if (byteRead != 2 || String.Compare("OO", strAck) != 0) {
                        _lastError = SerialErrors.NotAck;
                        failed = true;
                    }
                }
                catch (TimeoutException tex) {
                    _lastError = SerialErrors.Timeout;
                    failed = true;
                }
                catch (Exception ex) {
                    _lastError = SerialErrors.Generic;
                    failed = true;
                }
                return !failed;
            }
            else {
                _lastError = SerialErrors.NoConfiguration;
                return false;
            }           
        }
        
    }
}
