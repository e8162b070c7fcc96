namespace PanelManager
{
    partial class EditConfiguration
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
            this.tabLists = new System.Windows.Forms.TabControl();
            this.tabDictionary1 = new System.Windows.Forms.TabPage();
            this.dgvDictionary1 = new System.Windows.Forms.DataGridView();
            this.tabDictionary2 = new System.Windows.Forms.TabPage();
            this.dgvDictionary2 = new System.Windows.Forms.DataGridView();
            this.tabDictionary3 = new System.Windows.Forms.TabPage();
            this.dgvDictionary3 = new System.Windows.Forms.DataGridView();
            this.tabDictionaryEnv = new System.Windows.Forms.TabPage();
            this.dgvDictionaryEnv = new System.Windows.Forms.DataGridView();
            this.tabDictionarySys = new System.Windows.Forms.TabPage();
            this.dgvDictionarySys = new System.Windows.Forms.DataGridView();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabLists.SuspendLayout();
            this.tabDictionary1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDictionary1)).BeginInit();
            this.tabDictionary2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDictionary2)).BeginInit();
            this.tabDictionary3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDictionary3)).BeginInit();
            this.tabDictionaryEnv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDictionaryEnv)).BeginInit();
            this.tabDictionarySys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDictionarySys)).BeginInit();
            this.SuspendLayout();
            // 
            // tabLists
            // 
            this.tabLists.Controls.Add(this.tabDictionary1);
            this.tabLists.Controls.Add(this.tabDictionary2);
            this.tabLists.Controls.Add(this.tabDictionary3);
            this.tabLists.Controls.Add(this.tabDictionaryEnv);
            this.tabLists.Controls.Add(this.tabDictionarySys);
            this.tabLists.Location = new System.Drawing.Point(12, 12);
            this.tabLists.Name = "tabLists";
            this.tabLists.SelectedIndex = 0;
            this.tabLists.Size = new System.Drawing.Size(360, 400);
            this.tabLists.TabIndex = 0;
            // 
            // tabDictionary1
            // 
            this.tabDictionary1.Controls.Add(this.dgvDictionary1);
            this.tabDictionary1.Location = new System.Drawing.Point(4, 22);
            this.tabDictionary1.Name = "tabDictionary1";
            this.tabDictionary1.Size = new System.Drawing.Size(352, 374);
            this.tabDictionary1.TabIndex = 0;
            this.tabDictionary1.Text = "Dictionary1";
            this.tabDictionary1.UseVisualStyleBackColor = true;
            // 
            // dgvDictionary1
            // 
            this.dgvDictionary1.AllowUserToAddRows = false;
            this.dgvDictionary1.AllowUserToDeleteRows = false;
            this.dgvDictionary1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDictionary1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDictionary1.Name = "dgvDictionary1";
            this.dgvDictionary1.RowHeadersVisible = false;
            this.dgvDictionary1.TabIndex = 0;
            this.dgvDictionary1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDictionary_CellValidating);
            // 
            // tabDictionary2
            // 
            this.tabDictionary2.Controls.Add(this.dgvDictionary2);
            this.tabDictionary2.Location = new System.Drawing.Point(4, 22);
            this.tabDictionary2.Name = "tabDictionary2";
            this.tabDictionary2.Size = new System.Drawing.Size(352, 374);
            this.tabDictionary2.TabIndex = 1;
            this.tabDictionary2.Text = "Dictionary2";
            this.tabDictionary2.UseVisualStyleBackColor = true;
            // 
            // dgvDictionary2
            // 
            this.dgvDictionary2.AllowUserToAddRows = false;
            this.dgvDictionary2.AllowUserToDeleteRows = false;
            this.dgvDictionary2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDictionary2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDictionary2.Name = "dgvDictionary2";
            this.dgvDictionary2.RowHeadersVisible = false;
            this.dgvDictionary2.TabIndex = 0;
            this.dgvDictionary2.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDictionary_CellValidating);
            // 
            // tabDictionary3
            // 
            this.tabDictionary3.Controls.Add(this.dgvDictionary3);
            this.tabDictionary3.Location = new System.Drawing.Point(4, 22);
            this.tabDictionary3.Name = "tabDictionary3";
            this.tabDictionary3.Size = new System.Drawing.Size(352, 374);
            this.tabDictionary3.TabIndex = 2;
            this.tabDictionary3.Text = "Dictionary3";
            this.tabDictionary3.UseVisualStyleBackColor = true;
            // 
            // dgvDictionary3
            // 
            this.dgvDictionary3.AllowUserToAddRows = false;
            this.dgvDictionary3.AllowUserToDeleteRows = false;
            this.dgvDictionary3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDictionary3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDictionary3.Name = "dgvDictionary3";
            this.dgvDictionary3.RowHeadersVisible = false;
            this.dgvDictionary3.TabIndex = 0;
            this.dgvDictionary3.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDictionary_CellValidating);
            // 
            // tabDictionaryEnv
            // 
            this.tabDictionaryEnv.Controls.Add(this.dgvDictionaryEnv);
            this.tabDictionaryEnv.Location = new System.Drawing.Point(4, 22);
            this.tabDictionaryEnv.Name = "tabDictionaryEnv";
            this.tabDictionaryEnv.Size = new System.Drawing.Size(352, 374);
            this.tabDictionaryEnv.TabIndex = 3;
            this.tabDictionaryEnv.Text = "DictionaryEnv";
            this.tabDictionaryEnv.UseVisualStyleBackColor = true;
            // 
            // dgvDictionaryEnv
            // 
            this.dgvDictionaryEnv.AllowUserToAddRows = false;
            this.dgvDictionaryEnv.AllowUserToDeleteRows = false;
            this.dgvDictionaryEnv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDictionaryEnv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDictionaryEnv.Name = "dgvDictionaryEnv";
            this.dgvDictionaryEnv.RowHeadersVisible = false;
            this.dgvDictionaryEnv.TabIndex = 0;
            this.dgvDictionaryEnv.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDictionary_CellValidating);
            // 
            // tabDictionarySys
            // 
            this.tabDictionarySys.Controls.Add(this.dgvDictionarySys);
            this.tabDictionarySys.Location = new System.Drawing.Point(4, 22);
            this.tabDictionarySys.Name = "tabDictionarySys";
            this.tabDictionarySys.Size = new System.Drawing.Size(352, 374);
            this.tabDictionarySys.TabIndex = 4;
            this.tabDictionarySys.Text = "DictionarySys";
            this.tabDictionarySys.UseVisualStyleBackColor = true;
            // 
            // dgvDictionarySys
            // 
            this.dgvDictionarySys.AllowUserToAddRows = false;
            this.dgvDictionarySys.AllowUserToDeleteRows = false;
            this.dgvDictionarySys.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDictionarySys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDictionarySys.Name = "dgvDictionarySys";
            this.dgvDictionarySys.RowHeadersVisible = false;
            this.dgvDictionarySys.TabIndex = 0;
            this.dgvDictionarySys.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDictionary_CellValidating);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 420);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 420);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // EditConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 455);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabLists);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditConfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EditConfiguration";
            this.tabLists.ResumeLayout(false);
            this.tabDictionary1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDictionary1)).EndInit();
            this.tabDictionary2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDictionary2)).EndInit();
            this.tabDictionary3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDictionary3)).EndInit();
            this.tabDictionaryEnv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDictionaryEnv)).EndInit();
            this.tabDictionarySys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDictionarySys)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabLists;
        private System.Windows.Forms.TabPage tabDictionary1;
        private System.Windows.Forms.DataGridView dgvDictionary1;
        private System.Windows.Forms.TabPage tabDictionary2;
        private System.Windows.Forms.DataGridView dgvDictionary2;
        private System.Windows.Forms.TabPage tabDictionary3;
        private System.Windows.Forms.DataGridView dgvDictionary3;
        private System.Windows.Forms.TabPage tabDictionaryEnv;
        private System.Windows.Forms.DataGridView dgvDictionaryEnv;
        private System.Windows.Forms.TabPage tabDictionarySys;
        private System.Windows.Forms.DataGridView dgvDictionarySys;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
