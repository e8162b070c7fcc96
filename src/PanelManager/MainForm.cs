/*
 * Main window that connects to the device, moves configuration between the device and files, and
 * switches the interface language. The constructor applies the saved UI culture, shows a splash
 * with the form disabled, and starts a timer whose first tick closes the splash and re-enables the
 * form; MainForm_Load then fills the port list and every localized text. Connect, Read and Write
 * go through the static serialManager, whose progress events drive the status-bar progress bar,
 * while Load and Save go through fileManager. Each action ends in updateUI, which rebuilds texts
 * from LocRM and enables controls from _deviceConnected and DeviceData.IsReady.
 */
using Zenbeto;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;

namespace PanelManager
{
    public partial class MainForm : Form
    {
        #region Private variables
        /// <summary>
        /// Gives every localized string by key in the current thread's UI culture; being public and
        /// static, it is reachable as MainForm.LocRM without a form instance. GetString returns
        /// null for a key missing from the resources, which would leave that caption empty.
        /// </summary>
        public static ResourceManager LocRM = new ResourceManager("PanelManager.ResourcesPM", typeof(MainForm).Assembly);
        /// <summary>
        /// Static, so every MainForm instance shares one serial link and adds its progress handler
        /// to the same object.
        /// </summary>
        private static SerialManager serialManager = new SerialManager();
        private static FileManager fileManager = new FileManager();
        /// <summary>
        /// Public static configuration; its IsReady flag is what updateUI and btnSaveConfig_Click
        /// use to allow Write, Save and Edit.
        /// </summary>
        public static ConfigurationData DeviceData = new ConfigurationData();
        /// <summary>
        /// Changed only in btnConnect_Click; updateUI reads it to choose captions and which
        /// commands are enabled.
        /// </summary>
        private static Boolean _deviceConnected = false;

        /// <summary>
        /// Created with the form; aboutToolStripMenuItem_Click replaces it with a new box once this
        /// one has been disposed.
        /// </summary>
        private AboutBox myAboutBox = new AboutBox();
        /// <summary>
        /// One object filled by setApplicationInfo and handed to both the splash and the about box,
        /// so they show the same title, version and labels.
        /// </summary>
        private Zenbeto.ApplicationInfo myApInfo = new ApplicationInfo();

        /// <summary>
        /// DoSplash assigns a fresh instance before showing it, and TimerSplash_Tick closes that
        /// same instance.
        /// </summary>
        Splash mySplash = new Splash();

        /// <summary>
        /// Read once at construction from the saved user settings; the language buttons save new
        /// values but do not update this field.
        /// </summary>
        private string DefaultLanguage = PanelManager.Properties.Settings.Default.Language;
        /// <summary>
        /// Last folder used by a file dialog; the load and save handlers overwrite it and store it
        /// back in the settings.
        /// </summary>
        private string DefaultPath = PanelManager.Properties.Settings.Default.Path;

        /// <summary>
        /// Created once with the form; updateUI only sets their text in the current language.
        /// </summary>
        ToolTip ttbtnIta = new ToolTip();
        ToolTip ttbtnEng = new ToolTip();
        ToolTip ttbtnEs = new ToolTip();
        ToolTip ttbtnDe = new ToolTip();
        ToolTip ttbtnFr = new ToolTip();
        ToolTip ttbtnRead = new ToolTip();
        ToolTip ttbtnWrite = new ToolTip();
        ToolTip ttbtnSave = new ToolTip();
        ToolTip ttbtnLoad = new ToolTip();
        #endregion

        #region Constructor
        /// <summary>
        /// Order matters: controls must exist before the culture and splash code touch them, and
        /// the culture is set before DoSplash so the splash labels come out in the saved language.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            // Replaces the instance from the field initializer, so the about box is given this new
            // object rather than the earlier one.
            myApInfo = new Zenbeto.ApplicationInfo();
            myAboutBox.setApInfoObj(myApInfo);

            // The splash shows translated labels, so the saved language is applied before it
            if (!String.IsNullOrEmpty(this.DefaultLanguage)) {
                // An unrecognized culture name makes the CultureInfo constructor throw, which
                // would stop the form from being built.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(this.DefaultLanguage);
            }
            // Start the Splash screen
            this.DoSplash();
            // The designer sets a 2000 ms interval, so the form stays disabled behind the splash
            // for about two seconds until TimerSplash_Tick runs.
            this.TimerSplash.Enabled = true;

            // Define a new method to be invoked from the managing object
            serialManager.EventStepProgress += new StepProgressHandler(serialManager_EventStepProgress);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Copies the assembly metadata and two localized labels into myApInfo. It is called again
        /// after every language change and when the about box is rebuilt, so the label texts always
        /// follow the current UI culture.
        /// </summary>
        public void setApplicationInfo() {
            myApInfo.setTitle(Assembly.Title);
            myApInfo.setDescription(Assembly.Description);
            myApInfo.setCompany(Assembly.Company);
            myApInfo.setProduct(Assembly.Product);
            myApInfo.setCopyRight(Assembly.Copyright);
            myApInfo.setVersion(Assembly.Version);
            // Write Label Form labels (all the others are written directly from form - no translation)
            myApInfo.setTitleLabel(MainForm.LocRM.GetString("strTitleLabel"));
            myApInfo.setVersionLabel(MainForm.LocRM.GetString("strVersionLabel"));
        }



        /// <summary>
        /// Runs once the form is loaded, after the constructor has shown the splash; the culture is
        /// set again here before updateUI builds every caption.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // If not null, verify if a default language has been previously chosen
            if (!String.IsNullOrEmpty(this.DefaultLanguage)) {
                // Load preferred language
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(this.DefaultLanguage);
            }
            this.updateUI();

            this.setApplicationInfo();
            this.myAboutBox.setAboutLabels();
            // Hidden until a connect attempt: btnConnect_Click shows it on a failed search, and
            // updateUI shows it when connected.
            this.lblConnectStatus.Visible = false;

            // If default path is not null or empty and the directory exists, set it on open file dialog and save file dialog boxes
            if (!String.IsNullOrEmpty(this.DefaultPath) && Directory.Exists(this.DefaultPath)) {
                // Only a saved folder that still exists is used; otherwise both dialogs keep their
                // default starting folder.
                this.openFileDialog.InitialDirectory = this.DefaultPath;
                this.saveFileDialog.InitialDirectory = this.DefaultPath;
            }

            // Hide Help Menu (it has not any content)
            tsmiHelp.Visible = false;

            // Fills the port list with the names the system reports at load time; ports attached
            // later do not appear until the form is loaded again.
            cmb_Porte.Items.Clear();
            for (int i = 0; i < SerialPort.GetPortNames().Length; i++)
            {
                cmb_Porte.Items.Add(SerialPort.GetPortNames()[i]);
            }
            // With no ports the box stays empty and unselected; setting SelectedIndex to 0 on an
            // empty list would throw.
            if (cmb_Porte.Items.Count > 0)
            {
                cmb_Porte.SelectedIndex = 0;
            }
        }

        
        /// <summary>
        /// Builds and shows a new splash with current-language labels and disables this form, so no
        /// input reaches it until TimerSplash_Tick re-enables it.
        /// </summary>
        private void DoSplash() {
            // Create a new instance of a splash screen
            this.mySplash = new Zenbeto.Splash();

            // Set about{} with current values
            setApplicationInfo();

            // Pass a reference to parent's ApplicationInfo object
            this.mySplash.setApInfoObj(this.myApInfo);

            // Write Login Form labels
            this.mySplash.setSplashLabels();

            // Show splash
            this.mySplash.Show();

            // Disable this form
            this.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Each flag button follows the same steps: set the thread's UI culture, store the culture
        /// name in the settings and save at once, then rebuild captions, about labels and tooltips.
        /// For example, after clicking this, the next start finds "it-IT" in the settings and
        /// builds every text in Italian.
        /// </summary>
        private void btnIta_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("it-IT");
            PanelManager.Properties.Settings.Default.Language = "it-IT";
            PanelManager.Properties.Settings.Default.Save();

            updateUI();

            setApplicationInfo();
            myAboutBox.setAboutLabels();
        }

        /// <summary>
        /// Same steps as btnIta_Click with the "en-GB" culture.
        /// </summary>
        private void btnEng_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-GB");
            PanelManager.Properties.Settings.Default.Language = "en-GB";
            PanelManager.Properties.Settings.Default.Save();

            updateUI();

            setApplicationInfo();
            myAboutBox.setAboutLabels();
        }

        /// <summary>
        /// Same steps as btnIta_Click with the "es-ES" culture.
        /// </summary>
        private void btnEs_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("es-ES");
            PanelManager.Properties.Settings.Default.Language = "es-ES";
            PanelManager.Properties.Settings.Default.Save();

            updateUI();

            setApplicationInfo();
            myAboutBox.setAboutLabels();
        }

        /// <summary>
        /// Same steps as btnIta_Click with the "de-DE" culture.
        /// </summary>
        private void btnDe_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de-DE");
            PanelManager.Properties.Settings.Default.Language = "de-DE";
            PanelManager.Properties.Settings.Default.Save();

            updateUI();

            setApplicationInfo();
            myAboutBox.setAboutLabels();
        }

        /// <summary>
        /// Same steps as btnIta_Click with the "fr-FR" culture.
        /// </summary>
        private void btnFr_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("fr-FR");
            PanelManager.Properties.Settings.Default.Language = "fr-FR";
            PanelManager.Properties.Settings.Default.Save();

            updateUI();

            setApplicationInfo();
            myAboutBox.setAboutLabels();
        }
        /// <summary>
        /// Riconfigura in modo dinamico le sottoscritte label.
        /// </summary>
        private void updateUI()
        {
            // The connection state picks both the connect button caption (connect or disconnect
            // key) and the status label text and colour.
            if (!_deviceConnected)
            {
                this.btnConnect.Text = MainForm.LocRM.GetString("strBtnConnect");
                this.lblConnectStatus.ForeColor = Color.Red;
                this.lblConnectStatus.Text = MainForm.LocRM.GetString("strLblNotFound");
            }
            else
            {
                this.btnConnect.Text = MainForm.LocRM.GetString("strBtnDisconnect");
                this.lblConnectStatus.Text = MainForm.LocRM.GetString("strLblConnected");
                this.lblConnectStatus.ForeColor = Color.Green;
                this.lblConnectStatus.Visible = true;    //sempre TRUE
            }
            // Each call binds the current-language text to the flag buttons' tooltips. Delays are
            // in milliseconds: shown after 1000, hidden after 5000, and 500 between buttons.
            ttbtnIta.AutoPopDelay = 5000;
            ttbtnIta.InitialDelay = 1000;
            ttbtnIta.ReshowDelay = 500;
            ttbtnIta.ShowAlways = true;
            ttbtnIta.SetToolTip(this.btnIta, MainForm.LocRM.GetString("strItFlag"));
            ttbtnEng.AutoPopDelay = 5000;
            ttbtnEng.InitialDelay = 1000;
            ttbtnEng.ReshowDelay = 500;
            ttbtnEng.ShowAlways = true;
            ttbtnEng.SetToolTip(this.btnEng, MainForm.LocRM.GetString("strEnFlag"));
            ttbtnEs.AutoPopDelay = 5000;
            ttbtnEs.InitialDelay = 1000;
            ttbtnEs.ReshowDelay = 500;
            ttbtnEs.ShowAlways = true;
            ttbtnEs.SetToolTip(this.btnEs, MainForm.LocRM.GetString("strEsFlag"));
            ttbtnDe.AutoPopDelay = 5000;
            ttbtnDe.InitialDelay = 1000;
            ttbtnDe.ReshowDelay = 500;
            ttbtnDe.ShowAlways = true;
            ttbtnDe.SetToolTip(this.btnDe, MainForm.LocRM.GetString("strDeFlag"));
            ttbtnFr.AutoPopDelay = 5000;
            ttbtnFr.InitialDelay = 1000;
            ttbtnFr.ReshowDelay = 500;
            ttbtnFr.ShowAlways = true;
            ttbtnFr.SetToolTip(this.btnFr, MainForm.LocRM.GetString("strFrFlag"));

            // Menu and button captions are re-read on each call, so after a culture change every
            // caption switches to the new language.
            this.tsmiAbout.Text = LocRM.GetString("strTsmiAbout");
            this.tsmiExit.Text = LocRM.GetString("strTsmiExit");
            this.tsmiFile.Text = LocRM.GetString("strTsmiFile");
            this.tsmiLoad.Text = LocRM.GetString("strTsmiLoad");
            this.tsmiSave.Text = LocRM.GetString("strTsmiSave");
            this.tsmiHelp.Text = LocRM.GetString("strTsmiHelp");
            this.lblStatus.Text = MainForm.LocRM.GetString("strLblStatusReady");
            this.btnRead.Text = MainForm.LocRM.GetString("strBtnRead");
            this.btnWrite.Text = MainForm.LocRM.GetString("strBtnWrite");
            this.btnLoadConfig.Text = MainForm.LocRM.GetString("strBtnLoadConfig");
            this.btnSaveConfig.Text = LocRM.GetString("strBtnSaveConfig");
            this.btnEditConfiguration.Text = LocRM.GetString("strBtnEditConfig");

            ttbtnWrite.AutoPopDelay = 5000;
            ttbtnWrite.InitialDelay = 1000;
            ttbtnWrite.ReshowDelay = 500;
            ttbtnWrite.ShowAlways = true;
            ttbtnWrite.SetToolTip(this.btnWrite, LocRM.GetString("strTTWrite"));

            ttbtnRead.AutoPopDelay = 5000;
            ttbtnRead.InitialDelay = 1000;
            ttbtnRead.ReshowDelay = 500;
            ttbtnRead.ShowAlways = true;
            ttbtnRead.SetToolTip(this.btnRead, LocRM.GetString("strTTRead"));

            ttbtnSave.AutoPopDelay = 5000;
            ttbtnSave.InitialDelay = 1000;
            ttbtnSave.ReshowDelay = 500;
            ttbtnSave.ShowAlways = true;
            ttbtnSave.SetToolTip(this.btnSaveConfig, LocRM.GetString("strTTSave"));

            ttbtnLoad.AutoPopDelay = 5000;
            ttbtnLoad.InitialDelay = 1000;
            ttbtnLoad.ReshowDelay = 500;
            ttbtnLoad.ShowAlways = true;
            ttbtnLoad.SetToolTip(this.btnLoadConfig, LocRM.GetString("strTTLoad"));



            // When not connected, the whole command panel, both File items and Edit are disabled;
            // the panel disables its child buttons whatever their own Enabled values are. When
            // connected, Read and Load are on, and Write, both Save entries and Edit follow
            // DeviceData.IsReady.
            if (!_deviceConnected)
            {
                pnlCommands.Enabled = false;
                tsmiLoad.Enabled = false;
                tsmiSave.Enabled = false;
                btnEditConfiguration.Enabled = false;
            }
            else
            {
                pnlCommands.Enabled = true;
                tsmiLoad.Enabled = true;
                if (!DeviceData.IsReady)
                {
                    this.btnWrite.Enabled = false;
                    this.btnSaveConfig.Enabled = false;
                    this.tsmiSave.Enabled = false;
                    this.btnEditConfiguration.Enabled = false;
                }
                else
                {
                    this.btnWrite.Enabled = true;
                    this.btnSaveConfig.Enabled = true;
                    this.tsmiSave.Enabled = true;
                    this.btnEditConfiguration.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Toggles the connection: when not connected, a successful search marks the device
        /// connected; when already connected, the click marks it disconnected. The wait cursor,
        /// wait status text and progress bar are shown during the search and reset afterwards.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.lblStatus.Text = MainForm.LocRM.GetString("strLblStatusWait");

            this.tsProgressBar.Visible = true;
            this.tsProgressBar.Minimum = 0;
            this.tsProgressBar.Value = 1;

            // The port combo itself is passed to the search. The search runs on every click, but
            // its result is only used on the not-connected path.
            Boolean found = serialManager.SearchDevice(this.cmb_Porte);  // ricerca hardware collegato

            if(!_deviceConnected)
            {
                if (found)
                {
                
                _deviceConnected = true;//true
                }
                else
                {
                    
                    _deviceConnected = false;
                    // Reveals the label that updateUI then fills with the red not-found text.
                    this.lblConnectStatus.Visible = true;// aggiunto per gestire il mancato riconoscimento
                }
            }
            else
            {
                
                _deviceConnected = false;  //false
                this.lblConnectStatus.Visible = false;
            }

            this.tsProgressBar.Visible = false;
            this.tsProgressBar.Minimum = 1;
            this.tsProgressBar.Value = 1;

            this.lblStatus.Text = MainForm.LocRM.GetString("strLblStatusReady");
            // Called last so the button caption, status label and enabled commands reflect the new
            // connection state.
            updateUI();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// A closed about box is disposed and cannot be shown again, so a new one is built and
        /// given the current labels before it is shown.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!myAboutBox.IsDisposed)
            {
                myAboutBox.Show();
            }
            else
            {
                myAboutBox = new AboutBox();
                setApplicationInfo();
                myAboutBox.setApInfoObj(myApInfo);
                myAboutBox.setAboutLabels();
                myAboutBox.Show();
            }
        }

        /// <summary>
        /// Closes the serial manager before closing the form.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            serialManager.Close();
            this.Close();
        }

        /// <summary>
        /// Does nothing unless connected. ReadConfiguration reports success as a boolean; during
        /// the call, serialManager progress events move the bar through
        /// serialManager_EventStepProgress. On failure, LastError is turned into localized text;
        /// afterwards updateUI re-evaluates DeviceData.IsReady, which can enable Write, Save and
        /// Edit.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            if (_deviceConnected)
            {
                Cursor.Current = Cursors.WaitCursor;
                this.tsProgressBar.Visible = true;
                this.tsProgressBar.Minimum = 1;
                this.tsProgressBar.Value = 1;

                this.lblStatus.Text = MainForm.LocRM.GetString("strLblStatusWait");
                if (!serialManager.ReadConfiguration())
                {
                    MessageBox.Show(serialManager_GetError(serialManager.LastError), MainForm.LocRM.GetString("strReadingOperationTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(MainForm.LocRM.GetString("strConfigurationRead"), MainForm.LocRM.GetString("strReadingOperationTitle"), MessageBoxButtons.OK, MessageBoxIcon.None);
                }

                this.tsProgressBar.Visible = false;
                this.tsProgressBar.Minimum = 1;
                this.tsProgressBar.Value = 1;

                this.lblStatus.Text = MainForm.LocRM.GetString("strLblStatusReady");
                Cursor.Current = Cursors.Default;
                updateUI();
            }
        }




        /// <summary>
        /// Same flow as btnRead_Click, but it sends the configuration with WriteConfiguration and
        /// reports success or failure under the writing title.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (_deviceConnected)
            {
                Cursor.Current = Cursors.WaitCursor;
                this.tsProgressBar.Visible = true;
                this.tsProgressBar.Minimum = 0;
                this.tsProgressBar.Value = 1;

                this.lblStatus.Text = MainForm.LocRM.GetString("strLblStatusWait");
                if (!serialManager.WriteConfiguration())
                {
                    MessageBox.Show(serialManager_GetError(serialManager.LastError), MainForm.LocRM.GetString("strWritingOperationTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {

                    MessageBox.Show(MainForm.LocRM.GetString("strConfigurationWritten"), MainForm.LocRM.GetString("strWritingOperationTitle"), MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                this.tsProgressBar.Visible = false;
                this.tsProgressBar.Minimum = 1;
                this.tsProgressBar.Value = 1;

                this.lblStatus.Text = MainForm.LocRM.GetString("strLblStatusReady");
                Cursor.Current = Cursors.Default;
                updateUI();
            }
        }

        /// <summary>
        /// CRC errors and timeouts get their own messages; any other SerialErrors value falls
        /// through to the generic communication message.
        /// </summary>
        private string serialManager_GetError(SerialErrors error)
        {
            switch (error)
            {
                case SerialErrors.CRCError:
                    return MainForm.LocRM.GetString("strCrcError");
                case SerialErrors.Timeout:
                    return MainForm.LocRM.GetString("strTimeoutError");
                default:
                    return MainForm.LocRM.GetString("strCommunicationError");
            }
        }

        /// <summary>
        /// Maximum is set before Value so the new position fits the new range. For example, Total
        /// 20 and Current 5 show the bar a quarter full. A Value outside Minimum..Maximum (Minimum
        /// is 0 or 1 as set by the caller) makes the assignment throw.
        /// </summary>
        private void serialManager_EventStepProgress(object o, StepProgressEventArgs e)
        {
            this.tsProgressBar.Maximum = e.Total;
            this.tsProgressBar.Value = e.Current;
        }

        /// <summary>
        /// Reached from both the Load button and File &gt; Load. The chosen folder and file name
        /// are stored before reading, so they are kept even if the file fails to load. updateUI
        /// runs even when the dialog is cancelled.
        /// </summary>
        private void btnLoadConfig_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Set path as new default path
                this.DefaultPath = Path.GetDirectoryName(this.openFileDialog.FileName);
                // Set opened path as default path on save file dialog
                this.saveFileDialog.InitialDirectory = this.DefaultPath;
                // And store it
                PanelManager.Properties.Settings.Default.Path = this.DefaultPath;
                // Saved at once so the folder survives a later crash or restart.
                PanelManager.Properties.Settings.Default.Save();
                // Filename on save dialog = filename on open dialog
                this.saveFileDialog.FileName = Path.GetFileName(this.openFileDialog.FileName);
                // Load configuration file
                if (!fileManager.ReadConfigurationFile(this.openFileDialog.FileName))
                {
                    // LastError is used as a resource key, so the shown text is whatever LocRM
                    // holds for that key in the current culture.
                    MessageBox.Show(MainForm.LocRM.GetString(fileManager.LastError), MainForm.LocRM.GetString("strConfigurationTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(MainForm.LocRM.GetString("strConfigurationLoaded"), MainForm.LocRM.GetString("strConfigurationTitle"), MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }

            this.updateUI();
        }

        /// <summary>
        /// Reached from both the Save button and File &gt; Save. The IsReady check repeats the rule
        /// that updateUI uses to enable these controls; with no ready data, only an error box is
        /// shown.
        /// </summary>
        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            if (DeviceData.IsReady)
            {
                if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Set path as new default path
                    this.DefaultPath = Path.GetDirectoryName(this.saveFileDialog.FileName);
                    // Set opened path as default path on open file dialog
                    this.openFileDialog.InitialDirectory = this.DefaultPath;
                    // And store it
                    PanelManager.Properties.Settings.Default.Path = this.DefaultPath;
                    // The new folder is stored before writing, so it is kept even if the write
                    // fails.
                    PanelManager.Properties.Settings.Default.Save();

                    if (!fileManager.WriteConfiguration(this.saveFileDialog.FileName))
                    {
                        // As in btnLoadConfig_Click, LastError is looked up as a resource key.
                        MessageBox.Show(MainForm.LocRM.GetString(fileManager.LastError), MainForm.LocRM.GetString("strConfigurationTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(MainForm.LocRM.GetString("strConfigurationSaved"), MainForm.LocRM.GetString("strConfigurationTitle"), MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                }
            }
            else
            {
                MessageBox.Show(MainForm.LocRM.GetString("strUnableWriteFile"), MainForm.LocRM.GetString("strConfigurationTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The Help item is hidden in MainForm_Load, so this runs only if the item is made visible;
        /// it starts an external program by its executable name.
        /// </summary>
        private void tsmiHelp_Click(object sender, EventArgs e)
        {
            Process.Start("iexplore.exe");
        }

        /// <summary>
        /// Opens the editor as a modal dialog; updateUI is not called afterwards, so enabled states
        /// stay as they were before the edit.
        /// </summary>
        private void btnEditConfiguration_Click(object sender, EventArgs e)
        {
            EditConfiguration newEdit = new EditConfiguration();
            newEdit.ShowDialog();
        }

        /// <summary>
        /// The timer is disabled first so the tick runs only once; the splash is then closed and
        /// this form re-enabled for input.
        /// </summary>
        private void TimerSplash_Tick(object sender, EventArgs e)
        {
            TimerSplash.Enabled = false;
            this.mySplash.Close();
            this.Enabled = true;
        }


        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
