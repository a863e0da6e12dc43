namespace Visual_CCS
{
    partial class AddFileForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddFileForm));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Browse = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioUseRelative = new System.Windows.Forms.RadioButton();
            this.radioAbsolute = new System.Windows.Forms.RadioButton();
            this.radioCopyAlways = new System.Windows.Forms.RadioButton();
            this.Cancel = new System.Windows.Forms.Button();
            this.OK = new System.Windows.Forms.Button();
            this.pkToolTips = new PKToolTip();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(82, 16);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(319, 20);
            this.textBox1.TabIndex = 0;
            this.pkToolTips.SetToolTip(this.textBox1, "");
            this.pkToolTips.SetToolTipIcon(this.textBox1, System.Windows.Forms.ToolTipIcon.None);
            // 
            // Browse
            // 
            this.Browse.Location = new System.Drawing.Point(407, 14);
            this.Browse.Name = "Browse";
            this.Browse.Size = new System.Drawing.Size(90, 23);
            this.Browse.TabIndex = 1;
            this.Browse.Text = "Browse...";
            this.pkToolTips.SetToolTip(this.Browse, "Click this button to browse for a file in your local filesystem \r\nto add to the project.");
            this.pkToolTips.SetToolTipIcon(this.Browse, System.Windows.Forms.ToolTipIcon.Info);
            this.pkToolTips.SetToolTipTitle(this.Browse, "Browse For File");
            this.Browse.UseVisualStyleBackColor = true;
            this.Browse.Click += new System.EventHandler(this.Browse_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "File To Add:";
            this.pkToolTips.SetToolTip(this.label1, "");
            this.pkToolTips.SetToolTipIcon(this.label1, System.Windows.Forms.ToolTipIcon.None);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioUseRelative);
            this.groupBox1.Controls.Add(this.radioAbsolute);
            this.groupBox1.Controls.Add(this.radioCopyAlways);
            this.groupBox1.Location = new System.Drawing.Point(12, 43);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(485, 96);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options";
            this.pkToolTips.SetToolTip(this.groupBox1, "");
            this.pkToolTips.SetToolTipIcon(this.groupBox1, System.Windows.Forms.ToolTipIcon.None);
            // 
            // radioUseRelative
            // 
            this.radioUseRelative.AutoSize = true;
            this.radioUseRelative.Checked = true;
            this.radioUseRelative.Location = new System.Drawing.Point(22, 21);
            this.radioUseRelative.Name = "radioUseRelative";
            this.radioUseRelative.Size = new System.Drawing.Size(420, 17);
            this.radioUseRelative.TabIndex = 0;
            this.radioUseRelative.TabStop = true;
            this.radioUseRelative.Text = "Use relative path if this file is somewhere under the project directory  (recommended)";
            this.pkToolTips.SetToolTip(this.radioUseRelative, resources.GetString("radioUseRelative.ToolTip"));
            this.pkToolTips.SetToolTipIcon(this.radioUseRelative, System.Windows.Forms.ToolTipIcon.Info);
            this.pkToolTips.SetToolTipTitle(this.radioUseRelative, "Use Relative Path");
            this.radioUseRelative.UseVisualStyleBackColor = true;
            // 
            // radioAbsolute
            // 
            this.radioAbsolute.AutoSize = true;
            this.radioAbsolute.Location = new System.Drawing.Point(22, 67);
            this.radioAbsolute.Name = "radioAbsolute";
            this.radioAbsolute.Size = new System.Drawing.Size(205, 17);
            this.radioAbsolute.TabIndex = 0;
            this.radioAbsolute.Text = "Use absolute path (not recommended)";
            this.pkToolTips.SetToolTip(this.radioAbsolute, resources.GetString("radioAbsolute.ToolTip"));
            this.pkToolTips.SetToolTipIcon(this.radioAbsolute, System.Windows.Forms.ToolTipIcon.Info);
            this.pkToolTips.SetToolTipTitle(this.radioAbsolute, "Use Absolute Path");
            this.radioAbsolute.UseVisualStyleBackColor = true;
            // 
            // radioCopyAlways
            // 
            this.radioCopyAlways.AutoSize = true;
            this.radioCopyAlways.Location = new System.Drawing.Point(22, 44);
            this.radioCopyAlways.Name = "radioCopyAlways";
            this.radioCopyAlways.Size = new System.Drawing.Size(217, 17);
            this.radioCopyAlways.TabIndex = 0;
            this.radioCopyAlways.Text = "Always copy to top-level project directory";
            this.pkToolTips.SetToolTip(this.radioCopyAlways, "Using this option, the selected file will always be copied to the same directory as the project file,\r\nunless it is already there.\r\n");
            this.pkToolTips.SetToolTipIcon(this.radioCopyAlways, System.Windows.Forms.ToolTipIcon.Info);
            this.pkToolTips.SetToolTipTitle(this.radioCopyAlways, "Always Copy To Top Level");
            this.radioCopyAlways.UseVisualStyleBackColor = true;
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(407, 146);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(90, 28);
            this.Cancel.TabIndex = 4;
            this.Cancel.Text = "Cancel";
            this.pkToolTips.SetToolTip(this.Cancel, "");
            this.pkToolTips.SetToolTipIcon(this.Cancel, System.Windows.Forms.ToolTipIcon.None);
            this.Cancel.UseVisualStyleBackColor = true;
            // 
            // OK
            // 
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.Location = new System.Drawing.Point(311, 146);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(90, 28);
            this.OK.TabIndex = 4;
            this.OK.Text = "OK";
            this.pkToolTips.SetToolTip(this.OK, "");
            this.pkToolTips.SetToolTipIcon(this.OK, System.Windows.Forms.ToolTipIcon.None);
            this.OK.UseVisualStyleBackColor = true;
            // 
            // pkToolTips
            // 
            this.pkToolTips.Active = global::Visual_CCS.Properties.Settings.Default.ShowToolTips;
            this.pkToolTips.DefaultTitle = null;
            this.pkToolTips.Duration = 15000;
            this.pkToolTips.InitialDelay = 100;
            this.pkToolTips.IsBalloon = true;
            this.pkToolTips.ReshowDelay = 100;
            this.pkToolTips.ShowAlways = true;
            // 
            // AddFileForm
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(509, 185);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Browse);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddFileForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Existing File";
            this.pkToolTips.SetToolTip(this, "");
            this.pkToolTips.SetToolTipIcon(this, System.Windows.Forms.ToolTipIcon.None);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button Browse;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioUseRelative;
        private System.Windows.Forms.RadioButton radioCopyAlways;
        private System.Windows.Forms.RadioButton radioAbsolute;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button OK;
        private PKToolTip pkToolTips;
    }
}
