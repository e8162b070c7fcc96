namespace PanelManager
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnEs = new System.Windows.Forms.Button();
            this.btnFr = new System.Windows.Forms.Button();
            this.btnDe = new System.Windows.Forms.Button();
            this.btnEng = new System.Windows.Forms.Button();
            this.btnIta = new System.Windows.Forms.Button();
            this.lblConnectStatus = new System.Windows.Forms.Label();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnEditConfiguration = new System.Windows.Forms.Button();
            this.pnlCommands = new System.Windows.Forms.Panel();
            this.btnLoadConfig = new System.Windows.Forms.Button();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.TimerSplash = new System.Windows.Forms.Timer(this.components);
            this.cmb_Porte = new System.Windows.Forms.ComboBox();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.tsProgressBar});
            this.statusStrip1.Location = new System.Drawing.Point(0, 328);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(630, 22);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(39, 17);
            this.lblStatus.Text = "Ready";
            // 
            // tsProgressBar
            // 
            this.tsProgressBar.Name = "tsProgressBar";
            this.tsProgressBar.Size = new System.Drawing.Size(100, 16);
            this.tsProgressBar.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(630, 24);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLoad,
            this.tsmiSave,
            this.toolStripSeparator1,
            this.tsmiExit});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(37, 20);
            this.tsmiFile.Text = "&File";
            // 
            // tsmiLoad
            // 
            this.tsmiLoad.Name = "tsmiLoad";
            this.tsmiLoad.Size = new System.Drawing.Size(100, 22);
            this.tsmiLoad.Text = "&Load";
            this.tsmiLoad.Click += new System.EventHandler(this.btnLoadConfig_Click);
            // 
            // tsmiSave
            // 
            this.tsmiSave.Name = "tsmiSave";
            this.tsmiSave.Size = new System.Drawing.Size(100, 22);
            this.tsmiSave.Text = "&Save";
            this.tsmiSave.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(97, 6);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(100, 22);
            this.tsmiExit.Text = "Exit";
            this.tsmiExit.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHelp,
            this.tsmiAbout});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(24, 20);
            this.toolStripMenuItem1.Text = "?";
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(107, 22);
            this.tsmiHelp.Text = "&Help";
            this.tsmiHelp.Click += new System.EventHandler(this.tsmiHelp_Click);
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new System.Drawing.Size(107, 22);
            this.tsmiAbout.Text = "&About";
            this.tsmiAbout.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "All files|*.*";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "All files|*.*";
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImage = global::PanelManager.Properties.Resources.background;
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlMain.Controls.Add(this.cmb_Porte);
            this.pnlMain.Controls.Add(this.btnEs);
            this.pnlMain.Controls.Add(this.btnFr);
            this.pnlMain.Controls.Add(this.btnDe);
            this.pnlMain.Controls.Add(this.btnEng);
            this.pnlMain.Controls.Add(this.btnIta);
            this.pnlMain.Controls.Add(this.lblConnectStatus);
            this.pnlMain.Controls.Add(this.btnConnect);
            this.pnlMain.Controls.Add(this.btnEditConfiguration);
            this.pnlMain.Controls.Add(this.pnlCommands);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 24);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(630, 304);
            this.pnlMain.TabIndex = 10;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // btnEs
            // 
            this.btnEs.BackgroundImage = global::PanelManager.Properties.Resources.es_flag;
            this.btnEs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEs.Location = new System.Drawing.Point(119, 86);
            this.btnEs.Name = "btnEs";
            this.btnEs.Padding = new System.Windows.Forms.Padding(3);
            this.btnEs.Size = new System.Drawing.Size(35, 22);
            this.btnEs.TabIndex = 4;
            this.btnEs.UseVisualStyleBackColor = true;
            this.btnEs.Click += new System.EventHandler(this.btnEs_Click);
            // 
            // btnFr
            // 
            this.btnFr.BackgroundImage = global::PanelManager.Properties.Resources.fr_flag;
            this.btnFr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFr.Location = new System.Drawing.Point(225, 86);
            this.btnFr.Name = "btnFr";
            this.btnFr.Padding = new System.Windows.Forms.Padding(3);
            this.btnFr.Size = new System.Drawing.Size(35, 22);
            this.btnFr.TabIndex = 6;
            this.btnFr.UseVisualStyleBackColor = true;
            this.btnFr.Click += new System.EventHandler(this.btnFr_Click);
            // 
            // btnDe
            // 
            this.btnDe.BackgroundImage = global::PanelManager.Properties.Resources.de_flag;
            this.btnDe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDe.Location = new System.Drawing.Point(172, 86);
            this.btnDe.Name = "btnDe";
            this.btnDe.Padding = new System.Windows.Forms.Padding(3);
            this.btnDe.Size = new System.Drawing.Size(35, 22);
            this.btnDe.TabIndex = 5;
            this.btnDe.UseVisualStyleBackColor = true;
            this.btnDe.Click += new System.EventHandler(this.btnDe_Click);
            // 
            // btnEng
            // 
            this.btnEng.BackgroundImage = global::PanelManager.Properties.Resources.en_flag;
            this.btnEng.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEng.Location = new System.Drawing.Point(66, 86);
            this.btnEng.Name = "btnEng";
            this.btnEng.Padding = new System.Windows.Forms.Padding(3);
            this.btnEng.Size = new System.Drawing.Size(35, 22);
            this.btnEng.TabIndex = 3;
            this.btnEng.UseVisualStyleBackColor = true;
            this.btnEng.Click += new System.EventHandler(this.btnEng_Click);
            // 
            // btnIta
            // 
            this.btnIta.AutoSize = true;
            this.btnIta.BackgroundImage = global::PanelManager.Properties.Resources.it_flag;
            this.btnIta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnIta.Location = new System.Drawing.Point(13, 86);
            this.btnIta.Name = "btnIta";
            this.btnIta.Padding = new System.Windows.Forms.Padding(3);
            this.btnIta.Size = new System.Drawing.Size(35, 22);
            this.btnIta.TabIndex = 2;
            this.btnIta.UseVisualStyleBackColor = true;
            this.btnIta.Click += new System.EventHandler(this.btnIta_Click);
            // 
            // lblConnectStatus
            // 
            this.lblConnectStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblConnectStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnectStatus.ForeColor = System.Drawing.Color.Red;
            this.lblConnectStatus.Location = new System.Drawing.Point(12, 53);
            this.lblConnectStatus.Name = "lblConnectStatus";
            this.lblConnectStatus.Size = new System.Drawing.Size(225, 18);
            this.lblConnectStatus.TabIndex = 1;
            this.lblConnectStatus.Text = "No device connected";
            this.lblConnectStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(13, 16);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(225, 23);
            this.btnConnect.TabIndex = 0;
            this.btnConnect.Text = "Connect to the device";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnEditConfiguration
            // 
            this.btnEditConfiguration.Image = global::PanelManager.Properties.Resources.ToolsIcon;
            this.btnEditConfiguration.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditConfiguration.Location = new System.Drawing.Point(349, 70);
            this.btnEditConfiguration.Name = "btnEditConfiguration";
            this.btnEditConfiguration.Padding = new System.Windows.Forms.Padding(10);
            this.btnEditConfiguration.Size = new System.Drawing.Size(264, 55);
            this.btnEditConfiguration.TabIndex = 10;
            this.btnEditConfiguration.Text = "Edit configuration ...";
            this.btnEditConfiguration.UseVisualStyleBackColor = true;
            this.btnEditConfiguration.Click += new System.EventHandler(this.btnEditConfiguration_Click);
            // 
            // pnlCommands
            // 
            this.pnlCommands.Controls.Add(this.btnLoadConfig);
            this.pnlCommands.Controls.Add(this.btnSaveConfig);
            this.pnlCommands.Controls.Add(this.btnWrite);
            this.pnlCommands.Controls.Add(this.btnRead);
            this.pnlCommands.Location = new System.Drawing.Point(13, 140);
            this.pnlCommands.Margin = new System.Windows.Forms.Padding(10);
            this.pnlCommands.Name = "pnlCommands";
            this.pnlCommands.Padding = new System.Windows.Forms.Padding(10);
            this.pnlCommands.Size = new System.Drawing.Size(600, 138);
            this.pnlCommands.TabIndex = 8;
            // 
            // btnLoadConfig
            // 
            this.btnLoadConfig.Image = global::PanelManager.Properties.Resources.load;
            this.btnLoadConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadConfig.Location = new System.Drawing.Point(13, 75);
            this.btnLoadConfig.Margin = new System.Windows.Forms.Padding(10);
            this.btnLoadConfig.Name = "btnLoadConfig";
            this.btnLoadConfig.Padding = new System.Windows.Forms.Padding(10);
            this.btnLoadConfig.Size = new System.Drawing.Size(281, 55);
            this.btnLoadConfig.TabIndex = 2;
            this.btnLoadConfig.Text = "Load configuration ...";
            this.btnLoadConfig.UseVisualStyleBackColor = true;
            this.btnLoadConfig.Click += new System.EventHandler(this.btnLoadConfig_Click);
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Image = global::PanelManager.Properties.Resources.save;
            this.btnSaveConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveConfig.Location = new System.Drawing.Point(303, 75);
            this.btnSaveConfig.Margin = new System.Windows.Forms.Padding(10);
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Padding = new System.Windows.Forms.Padding(10);
            this.btnSaveConfig.Size = new System.Drawing.Size(281, 55);
            this.btnSaveConfig.TabIndex = 3;
            this.btnSaveConfig.Text = "Save configuration ...";
            this.btnSaveConfig.UseVisualStyleBackColor = true;
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Image = global::PanelManager.Properties.Resources.giu;
            this.btnWrite.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWrite.Location = new System.Drawing.Point(303, 13);
            this.btnWrite.Margin = new System.Windows.Forms.Padding(10);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Padding = new System.Windows.Forms.Padding(10);
            this.btnWrite.Size = new System.Drawing.Size(281, 55);
            this.btnWrite.TabIndex = 1;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.Image = global::PanelManager.Properties.Resources.su;
            this.btnRead.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRead.Location = new System.Drawing.Point(13, 13);
            this.btnRead.Name = "btnRead";
            this.btnRead.Padding = new System.Windows.Forms.Padding(10);
            this.btnRead.Size = new System.Drawing.Size(281, 55);
            this.btnRead.TabIndex = 0;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // TimerSplash
            // 
            this.TimerSplash.Interval = 2000;
            this.TimerSplash.Tick += new System.EventHandler(this.TimerSplash_Tick);
            // 
            // cmb_Porte
            // 
            this.cmb_Porte.FormattingEnabled = true;
            this.cmb_Porte.Location = new System.Drawing.Point(255, 18);
            this.cmb_Porte.Name = "cmb_Porte";
            this.cmb_Porte.Size = new System.Drawing.Size(78, 21);
            this.cmb_Porte.TabIndex = 9;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(630, 350);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(640, 380);
            this.MinimumSize = new System.Drawing.Size(640, 380);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zenbeto Panel Manager";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlCommands.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Label lblConnectStatus;
        private System.Windows.Forms.Button btnIta;
        private System.Windows.Forms.Button btnEng;
        private System.Windows.Forms.Button btnEs;
        private System.Windows.Forms.Button btnDe;
        private System.Windows.Forms.Button btnFr;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ToolStripProgressBar tsProgressBar;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnSaveConfig;
        private System.Windows.Forms.Button btnLoadConfig;
        private System.Windows.Forms.Panel pnlCommands;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiLoad;
        private System.Windows.Forms.ToolStripMenuItem tsmiSave;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiAbout;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.Timer TimerSplash;
        private System.Windows.Forms.ComboBox cmb_Porte;
        private System.Windows.Forms.Button btnEditConfiguration;
    }
}
