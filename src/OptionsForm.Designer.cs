using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using Visual_CCS.Properties;
using FarsiLibrary.Win;

namespace Visual_CCS
{
	public class OptionsForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Cancel;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox TextEditorPath;
		private System.Windows.Forms.CheckBox checkShowToolTips;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox EmulatorPath;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox TextEditorArgs;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button BrowseEditor;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox EmulatorArgs;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button BrowseEmulator;
		private System.Windows.Forms.Label label5;
        private PKToolTip ToolTips;
        private System.Windows.Forms.ComboBox Association;
		private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
		private FarsiLibrary.Win.FATabStrip TabStrip;
		private FarsiLibrary.Win.FATabStripItem GeneralTab;
        private GradientPanel gradientPanel1;
        private System.Windows.Forms.Button ResetButton;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.OK = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.TabStrip = new FarsiLibrary.Win.FATabStrip();
            this.GeneralTab = new FarsiLibrary.Win.FATabStripItem();
            this.gradientPanel1 = new GradientPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Association = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkShowToolTips = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.BrowseEmulator = new System.Windows.Forms.Button();
            this.EmulatorArgs = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.EmulatorPath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BrowseEditor = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TextEditorArgs = new System.Windows.Forms.TextBox();
            this.TextEditorPath = new System.Windows.Forms.TextBox();
            this.ToolTips = new Visual_CCS.PKToolTip();
            this.ResetButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.TabStrip)).BeginInit();
            this.TabStrip.SuspendLayout();
            this.GeneralTab.SuspendLayout();
            this.gradientPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // OK
            // 
            this.OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.Location = new System.Drawing.Point(371, 362);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(90, 28);
            this.OK.TabIndex = 0;
            this.OK.Text = "OK";
            this.ToolTips.SetToolTip(this.OK, "");
            this.ToolTips.SetToolTipIcon(this.OK, System.Windows.Forms.ToolTipIcon.None);
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // Cancel
            // 
            this.Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(467, 362);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(90, 28);
            this.Cancel.TabIndex = 0;
            this.Cancel.Text = "Cancel";
            this.ToolTips.SetToolTip(this.Cancel, "");
            this.ToolTips.SetToolTipIcon(this.Cancel, System.Windows.Forms.ToolTipIcon.None);
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // TabStrip
            // 
            this.TabStrip.AlwaysShowClose = false;
            this.TabStrip.AlwaysShowMenuGlyph = false;
            this.TabStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabStrip.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TabStrip.Items.AddRange(new FarsiLibrary.Win.FATabStripItem[] {
            this.GeneralTab});
            this.TabStrip.Location = new System.Drawing.Point(-1, -1);
            this.TabStrip.Name = "TabStrip";
            this.TabStrip.SelectedItem = this.GeneralTab;
            this.TabStrip.Size = new System.Drawing.Size(571, 351);
            this.TabStrip.TabIndex = 7;
            this.TabStrip.Text = "TabStrip";
            this.ToolTips.SetToolTip(this.TabStrip, "");
            this.ToolTips.SetToolTipIcon(this.TabStrip, System.Windows.Forms.ToolTipIcon.None);
            // 
            // GeneralTab
            // 
            this.GeneralTab.CanClose = false;
            this.GeneralTab.Controls.Add(this.gradientPanel1);
            this.GeneralTab.IsDrawn = true;
            this.GeneralTab.Name = "GeneralTab";
            this.GeneralTab.Selected = true;
            this.GeneralTab.Size = new System.Drawing.Size(569, 330);
            this.GeneralTab.TabIndex = 0;
            this.GeneralTab.Title = "General Preferences";
            this.ToolTips.SetToolTip(this.GeneralTab, "");
            this.ToolTips.SetToolTipIcon(this.GeneralTab, System.Windows.Forms.ToolTipIcon.None);
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.groupBox3);
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientPanel1.GradientAngle = 0F;
            this.gradientPanel1.GradientEnd = System.Drawing.SystemColors.Control;
            this.gradientPanel1.GradientStart = System.Drawing.SystemColors.Window;
            this.gradientPanel1.Location = new System.Drawing.Point(0, 0);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.Size = new System.Drawing.Size(569, 330);
            this.gradientPanel1.TabIndex = 0;
            this.ToolTips.SetToolTip(this.gradientPanel1, "");
            this.ToolTips.SetToolTipIcon(this.gradientPanel1, System.Windows.Forms.ToolTipIcon.None);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.Association);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.checkShowToolTips);
            this.groupBox1.Location = new System.Drawing.Point(11, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(547, 120);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Interface Options";
            this.ToolTips.SetToolTip(this.groupBox1, "");
            this.ToolTips.SetToolTipIcon(this.groupBox1, System.Windows.Forms.ToolTipIcon.None);
            // 
            // Association
            // 
            this.Association.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Association.FormattingEnabled = true;
            this.Association.Items.AddRange(new object[] {
            "Associate with Visual CCS",
            "Associate with Visual CCS under Mono",
            "Do not associate filetypes"});
            this.Association.Location = new System.Drawing.Point(242, 61);
            this.Association.Name = "Association";
            this.Association.Size = new System.Drawing.Size(282, 21);
            this.Association.TabIndex = 4;
            this.ToolTips.SetToolTip(this.Association, resources.GetString("Association.ToolTip"));
            this.ToolTips.SetToolTipIcon(this.Association, System.Windows.Forms.ToolTipIcon.Info);
            this.ToolTips.SetToolTipTitle(this.Association, "File Associations");
            this.Association.SelectedIndexChanged += new System.EventHandler(this.Association_Changed);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(194, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "File associations (Windows users only):";
            this.ToolTips.SetToolTip(this.label5, "");
            this.ToolTips.SetToolTipIcon(this.label5, System.Windows.Forms.ToolTipIcon.None);
            // 
            // checkShowToolTips
            // 
            this.checkShowToolTips.AutoSize = true;
            this.checkShowToolTips.Checked = global::Visual_CCS.Properties.Settings.Default.ShowToolTips;
            this.checkShowToolTips.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowToolTips.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Visual_CCS.Properties.Settings.Default, "ShowToolTips", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkShowToolTips.Location = new System.Drawing.Point(24, 30);
            this.checkShowToolTips.Name = "checkShowToolTips";
            this.checkShowToolTips.Size = new System.Drawing.Size(169, 17);
            this.checkShowToolTips.TabIndex = 2;
            this.checkShowToolTips.Text = "Show Tip Balloons for controls";
            this.ToolTips.SetToolTip(this.checkShowToolTips, "Determines if tip balloons (like this one) will be displayed when\r\nyou hover the m" +
        "ouse over various controls in the interface.");
            this.ToolTips.SetToolTipIcon(this.checkShowToolTips, System.Windows.Forms.ToolTipIcon.Info);
            this.ToolTips.SetToolTipTitle(this.checkShowToolTips, "Show Tip Balloons");
            this.checkShowToolTips.UseVisualStyleBackColor = true;
            this.checkShowToolTips.CheckedChanged += new System.EventHandler(this.checkShowToolTips_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.pictureBox2);
            this.groupBox3.Controls.Add(this.BrowseEmulator);
            this.groupBox3.Controls.Add(this.EmulatorArgs);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.EmulatorPath);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(11, 227);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(547, 86);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "      Emulator";
            this.ToolTips.SetToolTip(this.groupBox3, "");
            this.ToolTips.SetToolTipIcon(this.groupBox3, System.Windows.Forms.ToolTipIcon.None);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Visual_CCS.Properties.Resources.snescart;
            this.pictureBox2.Location = new System.Drawing.Point(10, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            this.ToolTips.SetToolTip(this.pictureBox2, "");
            this.ToolTips.SetToolTipIcon(this.pictureBox2, System.Windows.Forms.ToolTipIcon.None);
            // 
            // BrowseEmulator
            // 
            this.BrowseEmulator.Location = new System.Drawing.Point(449, 21);
            this.BrowseEmulator.Name = "BrowseEmulator";
            this.BrowseEmulator.Size = new System.Drawing.Size(75, 23);
            this.BrowseEmulator.TabIndex = 4;
            this.BrowseEmulator.Text = "Browse...";
            this.ToolTips.SetToolTip(this.BrowseEmulator, "Click this button to browse for a SNES emulator in your local filesystem.");
            this.ToolTips.SetToolTipIcon(this.BrowseEmulator, System.Windows.Forms.ToolTipIcon.Info);
            this.ToolTips.SetToolTipTitle(this.BrowseEmulator, "Browse for Emulator");
            this.BrowseEmulator.UseVisualStyleBackColor = true;
            this.BrowseEmulator.Click += new System.EventHandler(this.BrowseEmulator_Click);
            // 
            // EmulatorArgs
            // 
            this.EmulatorArgs.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Visual_CCS.Properties.Settings.Default, "EmulatorArgs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.EmulatorArgs.Location = new System.Drawing.Point(183, 49);
            this.EmulatorArgs.Name = "EmulatorArgs";
            this.EmulatorArgs.Size = new System.Drawing.Size(260, 21);
            this.EmulatorArgs.TabIndex = 1;
            this.EmulatorArgs.Text = global::Visual_CCS.Properties.Settings.Default.EmulatorArgs;
            this.ToolTips.SetToolTip(this.EmulatorArgs, "This option specifies the format in which arguments are passed to the specified em" +
        "ulator.\r\n\r\nThe macro \'$file\' will be replaced with the name of the ROM file being" +
        " run.");
            this.ToolTips.SetToolTipIcon(this.EmulatorArgs, System.Windows.Forms.ToolTipIcon.Info);
            this.ToolTips.SetToolTipTitle(this.EmulatorArgs, "Argument Format");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Argument Format:";
            this.ToolTips.SetToolTip(this.label4, "This option specifies the format in which arguments are passed to the specified em" +
        "ulator.\r\n\r\nThe macro \'$file\' will be replaced with the name of the ROM file being" +
        " run.");
            this.ToolTips.SetToolTipIcon(this.label4, System.Windows.Forms.ToolTipIcon.Info);
            this.ToolTips.SetToolTipTitle(this.label4, "Argument Format");
            // 
            // EmulatorPath
            // 
            this.EmulatorPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Visual_CCS.Properties.Settings.Default, "EmulatorPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.EmulatorPath.Location = new System.Drawing.Point(123, 23);
            this.EmulatorPath.Name = "EmulatorPath";
            this.EmulatorPath.Size = new System.Drawing.Size(320, 21);
            this.EmulatorPath.TabIndex = 1;
            this.EmulatorPath.Text = global::Visual_CCS.Properties.Settings.Default.EmulatorPath;
            this.ToolTips.SetToolTip(this.EmulatorPath, "");
            this.ToolTips.SetToolTipIcon(this.EmulatorPath, System.Windows.Forms.ToolTipIcon.None);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Emulator location:";
            this.ToolTips.SetToolTip(this.label2, "");
            this.ToolTips.SetToolTipIcon(this.label2, System.Windows.Forms.ToolTipIcon.None);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.BrowseEditor);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.TextEditorArgs);
            this.groupBox2.Controls.Add(this.TextEditorPath);
            this.groupBox2.Location = new System.Drawing.Point(11, 132);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(547, 86);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "      Text Editor";
            this.ToolTips.SetToolTip(this.groupBox2, "");
            this.ToolTips.SetToolTipIcon(this.groupBox2, System.Windows.Forms.ToolTipIcon.None);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Visual_CCS.Properties.Resources.icon_edit;
            this.pictureBox1.Location = new System.Drawing.Point(10, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            this.ToolTips.SetToolTip(this.pictureBox1, "");
            this.ToolTips.SetToolTipIcon(this.pictureBox1, System.Windows.Forms.ToolTipIcon.None);
            // 
            // BrowseEditor
            // 
            this.BrowseEditor.Location = new System.Drawing.Point(449, 21);
            this.BrowseEditor.Name = "BrowseEditor";
            this.BrowseEditor.Size = new System.Drawing.Size(75, 23);
            this.BrowseEditor.TabIndex = 4;
            this.BrowseEditor.Text = "Browse...";
            this.ToolTips.SetToolTip(this.BrowseEditor, "Click this button to browse for a text editor program in your local filesystem.");
            this.ToolTips.SetToolTipIcon(this.BrowseEditor, System.Windows.Forms.ToolTipIcon.Info);
            this.ToolTips.SetToolTipTitle(this.BrowseEditor, "Browse for Text Editor");
            this.BrowseEditor.UseVisualStyleBackColor = true;
            this.BrowseEditor.Click += new System.EventHandler(this.BrowseEditor_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Argument Format:";
            this.ToolTips.SetToolTip(this.label3, "This option specifies the format in which arguments are passed to the specified te" +
        "xt editor.\r\n\r\nThe macro \'$file\' will be replaced with the name of the file being " +
        "edited.");
            this.ToolTips.SetToolTipIcon(this.label3, System.Windows.Forms.ToolTipIcon.Info);
            this.ToolTips.SetToolTipTitle(this.label3, "Argument Format");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Editor Location:";
            this.ToolTips.SetToolTip(this.label1, "");
            this.ToolTips.SetToolTipIcon(this.label1, System.Windows.Forms.ToolTipIcon.Info);
            // 
            // TextEditorArgs
            // 
            this.TextEditorArgs.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Visual_CCS.Properties.Settings.Default, "TextEditorArgs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TextEditorArgs.Location = new System.Drawing.Point(183, 49);
            this.TextEditorArgs.Name = "TextEditorArgs";
            this.TextEditorArgs.Size = new System.Drawing.Size(260, 21);
            this.TextEditorArgs.TabIndex = 1;
            this.TextEditorArgs.Text = global::Visual_CCS.Properties.Settings.Default.TextEditorArgs;
            this.ToolTips.SetToolTip(this.TextEditorArgs, "This option specifies the format in which arguments are passed to the specified te" +
        "xt editor.\r\n\r\nThe macro \'$file\' will be replaced with the name of the file being " +
        "edited.");
            this.ToolTips.SetToolTipIcon(this.TextEditorArgs, System.Windows.Forms.ToolTipIcon.Info);
            this.ToolTips.SetToolTipTitle(this.TextEditorArgs, "Argument Format");
            // 
            // TextEditorPath
            // 
            this.TextEditorPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Visual_CCS.Properties.Settings.Default, "TextEditorPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TextEditorPath.Location = new System.Drawing.Point(123, 23);
            this.TextEditorPath.Name = "TextEditorPath";
            this.TextEditorPath.Size = new System.Drawing.Size(320, 21);
            this.TextEditorPath.TabIndex = 1;
            this.TextEditorPath.Text = global::Visual_CCS.Properties.Settings.Default.TextEditorPath;
            this.ToolTips.SetToolTip(this.TextEditorPath, "");
            this.ToolTips.SetToolTipIcon(this.TextEditorPath, System.Windows.Forms.ToolTipIcon.Info);
            // 
            // ToolTips
            // 
            this.ToolTips.Active = true;
            this.ToolTips.DefaultTitle = null;
            this.ToolTips.Duration = 15000;
            this.ToolTips.InitialDelay = 250;
            this.ToolTips.IsBalloon = true;
            this.ToolTips.ReshowDelay = 250;
            this.ToolTips.ShowAlways = true;
            // 
            // ResetButton
            // 
            this.ResetButton.Location = new System.Drawing.Point(12, 362);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(130, 28);
            this.ResetButton.TabIndex = 5;
            this.ResetButton.Text = "Reset Configuration";
            this.ToolTips.SetToolTip(this.ResetButton, "");
            this.ToolTips.SetToolTipIcon(this.ResetButton, System.Windows.Forms.ToolTipIcon.None);
            this.ResetButton.UseVisualStyleBackColor = true;
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // OptionsForm
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(569, 402);
            this.Controls.Add(this.ResetButton);
            this.Controls.Add(this.TabStrip);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "OptionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ToolTips.SetToolTip(this, "");
            this.ToolTips.SetToolTipIcon(this, System.Windows.Forms.ToolTipIcon.None);
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.TabStrip)).EndInit();
            this.TabStrip.ResumeLayout(false);
            this.GeneralTab.ResumeLayout(false);
            this.gradientPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

    	public OptionsForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            //
			// Back-up those settings for easy revert
            //
			Program.BackupSettings();
        }

		private void OK_Click(object sender, System.EventArgs e)
		{
            Visual_CCS.Properties.Settings.Default.Save();
            if (this.Association.SelectedIndex == 0)
                FileAssociations.Register(false);
            else if (this.Association.SelectedIndex == 1)
                FileAssociations.Register(true);
            else
                FileAssociations.Clear();
		}

		private void Cancel_Click(object sender, System.EventArgs e)
		{
			Program.RestoreSettings();
		}

		private void BrowseEditor_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog OpenDialog = new OpenFileDialog();
            OpenDialog.Filter = "Program files (*.exe)|*.exe|All files (*.*)|*";
            OpenDialog.InitialDirectory=Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
			OpenDialog.RestoreDirectory = true;
			DialogResult result = OpenDialog.ShowDialog();

			if (result == DialogResult.OK)
			{
				TextEditorPath.Text = OpenDialog.FileName;
			}
		}

		private void BrowseEmulator_Click(object sender, System.EventArgs e)
		{
            OpenFileDialog OpenDialog = new OpenFileDialog();
            OpenDialog.Filter = "Program files (*.exe)|*.exe|All files (*.*)|*";
            OpenDialog.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
            OpenDialog.RestoreDirectory = true;
			DialogResult result = OpenDialog.ShowDialog();

			if (result == DialogResult.OK)
			{
				EmulatorPath.Text = OpenDialog.FileName;
			}
		}

		private void OnLoad(object sender, System.EventArgs e)
		{
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Association.Enabled = false;
            else if (FileAssociations.Usage == AssociationType.None)
                this.Association.SelectedIndex = 2;
            else if (FileAssociations.Usage == AssociationType.UseMono)
                this.Association.SelectedIndex = 1;
            else
                this.Association.SelectedIndex = 0;
        }

        private void Register_Click(object sender, System.EventArgs e)
        {
            FileAssociations.Register();
        }

        private void Clear_Click(object sender, System.EventArgs e)
        {
            FileAssociations.Clear();
        }

        private void FindMono_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show(FileAssociations.FindMonoDirectory());
        }

        private void Association_Changed(object sender, System.EventArgs e)
        {
            if(Association.SelectedIndex == 1 && String.IsNullOrEmpty(FileAssociations.FindMonoDirectory()))
            {
                MessageBox.Show("Could not find Mono installation. Please ensure that the Mono framework is installed correctly.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Association.SelectedIndex=0;
            }
        }

        private void ResetButton_Click(object sender, System.EventArgs e)
        {
            DialogResult response = MessageBox.Show("Are you sure you want to reset your configuration? All settings will be restored to default, and the Setup window will be displayed the next time you start Visual CCS.", "Reset Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if(response == DialogResult.Yes)
            {
                Program.ResetSettings();
                Visual_CCS.Properties.Settings.Default.Save();
                Close();
            }
        }

        private void checkShowToolTips_CheckedChanged(object sender, EventArgs e)
        {
            ToolTips.Active = checkShowToolTips.Checked;
        }
	}
}
