/*
 * Runs a first-time setup dialog that checks on load whether the recommended editor is installed
 * and lets the user either configure it or pick another editor. When it is missing, the first
 * button switches the form into a download step: a ten-second timer or the link opens the download
 * page and re-enables the button, which now finishes setup. Both finishing paths register file
 * associations, set the Setup setting and save it. Cancelling, or a failed check at finish time,
 * closes without setting it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Visual_CCS
{
	public class SetupForm : Form
	{
		/// <summary>
		/// Either flag turns the first button into the finishing step; downloadingTextPad also
		/// turns the second button into a plain Cancel.
		/// </summary>
		private bool hasTextPad;
		private bool downloadingTextPad;
		Timer timer = new Timer();
		private IContainer components;
		private Label label1;
		private GradientPanel gradientPanel1;
		private HorizontalRule horizontalRule1;
		private Label label2;
		private Button textpadButton;
		private Button otherButton;
		private Label statusLabel;
		private Label label4;
		private LinkLabel link;

		public SetupForm()
		{
			InitializeComponent();

			timer.Tick += new EventHandler(timer_Tick);
		}

		void SetupAssociations()
		{
			FileAssociations.Register(Program.RunningUnderMono);
		}

		void SetupTextpad()
		{
			Properties.Settings.Default.TextEditorPath = FileAssociations.FindTextpadPath();
			FileAssociations.RegisterTextpadSyntax();
		}

		void OpenTextpadSite()
		{
			Process p = new Process();
			p.StartInfo.FileName = "http://www.textpad.com/download";
			p.Start();
		}

		private void OnLoad(object sender, EventArgs e)
		{
			// A null or empty path counts as not installed, and only then are the buttons
			// relabeled for the download route.
			string path = FileAssociations.FindTextpadPath();
			if (string.IsNullOrEmpty(path))
			{
				statusLabel.Text = "TextPad is NOT installed.";
				statusLabel.ForeColor = Color.Red;
				textpadButton.Text = "Download TextPad";
				otherButton.Text = "That's okay, I'll use a different editor.";
			}
			else
			{
				hasTextPad = true;
				statusLabel.Text = "TextPad is currently installed.";
				statusLabel.ForeColor = Color.DarkGreen;
			}
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			OpenTextpadSite();
			textpadButton.Enabled = true;
			timer.Stop();
		}

		/// <summary>
		/// Stopping the timer here means a click before the ten seconds pass opens the page once
		/// rather than twice.
		/// </summary>
		private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenTextpadSite();
			textpadButton.Enabled = true;
			timer.Stop();
		}

		private void textpadButton_Click(object sender, EventArgs e)
		{
			if (hasTextPad || downloadingTextPad)
			{
				// The install is checked again at finish time, since it may still be absent after
				// the download step; on that path Setup is never set.
				if (string.IsNullOrEmpty(FileAssociations.FindTextpadPath()))
				{
					MessageBox.Show("TextPad installation not found. Please ensure that you have correctly installed TextPad, and then run Visual CCS again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Close();
				}
				else
				{
					SetupTextpad();
					SetupAssociations();
					Visual_CCS.Properties.Settings.Default.Setup = true;
					Visual_CCS.Properties.Settings.Default.Save();
					MessageBox.Show("Visual CCScript has been succesfully set up!", "Yay!", MessageBoxButtons.OK, MessageBoxIcon.Information);
					Close();
				}
			}
			else
			{
				label2.Text = "You will be redirected to the TextPad download site in 10 seconds. (Or you can click the link below.) After you have installed TextPad, click the button labeled \"Finish Setup\" below."
					+ "\n\n" + "You can also click \"Cancel\" and re-run Visual CCS later to continue setup.";
				label4.Visible = false;
				statusLabel.Visible = false;
				link.Visible = true;
				textpadButton.Enabled = false;
				textpadButton.Text = "Finish Setup";
				otherButton.Text = "Cancel";
				// Interval is in milliseconds, so 10000 gives the ten seconds promised in the text
				// above.
				timer.Interval = 10000;
				timer.Start();
				downloadingTextPad = true;
			}
		}

		private void otherButton_Click(object sender, EventArgs e)
		{
			if (downloadingTextPad)
				Close();
			else
			{
				// Close does not end this handler, so the options dialog and the closing message
				// still run after the form has been asked to close.
				SetupAssociations();
				Visual_CCS.Properties.Settings.Default.Setup = true;
				Visual_CCS.Properties.Settings.Default.Save();
				Close();

				OptionsForm f = new OptionsForm();
				f.ShowDialog();

				if (DialogResult.No == MessageBox.Show("Visual CCScript has been succesfully set up!", "Yay!", MessageBoxButtons.YesNo,
					MessageBoxIcon.Information))
				{
					MessageBox.Show("Don't you second-guess me!", "Hey!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SetupForm));
			this.label2 = new Label();
			this.textpadButton = new Button();
			this.otherButton = new Button();
			this.statusLabel = new Label();
			this.label4 = new Label();
			this.link = new LinkLabel();
			this.gradientPanel1 = new GradientPanel();
			this.horizontalRule1 = new HorizontalRule();
			this.label1 = new Label();
			this.gradientPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new Point(26, 69);
			this.label2.Name = "label2";
			this.label2.Size = new Size(490, 93);
			this.label2.TabIndex = 2;
			this.label2.Text = "Welcome to Visual CCScript! Before you can get started, you will need to choose a text editor that will be used to edit CCScript files. The recommended text editor is Helios Textpad.";
			// 
			// textpadButton
			// 
			this.textpadButton.Location = new Point(137, 249);
			this.textpadButton.Name = "textpadButton";
			this.textpadButton.Size = new Size(276, 38);
			this.textpadButton.TabIndex = 3;
			this.textpadButton.Text = "Yes, use TextPad to edit scripts.";
			this.textpadButton.UseVisualStyleBackColor = true;
			this.textpadButton.Click += new EventHandler(this.textpadButton_Click);
			// 
			// otherButton
			// 
			this.otherButton.Location = new Point(137, 293);
			this.otherButton.Name = "otherButton";
			this.otherButton.Size = new Size(276, 38);
			this.otherButton.TabIndex = 3;
			this.otherButton.Text = "No, I would like to specify a different text editor.";
			this.otherButton.UseVisualStyleBackColor = true;
			this.otherButton.Click += new EventHandler(this.otherButton_Click);
			// 
			// statusLabel
			// 
			this.statusLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.statusLabel.Location = new Point(0, 125);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new Size(551, 24);
			this.statusLabel.TabIndex = 4;
			this.statusLabel.Text = "TextPad is currently installed.";
			this.statusLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new Point(26, 162);
			this.label4.Name = "label4";
			this.label4.Size = new Size(490, 69);
			this.label4.TabIndex = 2;
			this.label4.Text = resources.GetString("label4.Text");
			// 
			// link
			// 
			this.link.AutoSize = true;
			this.link.Location = new Point(184, 179);
			this.link.Name = "link";
			this.link.Size = new Size(174, 13);
			this.link.TabIndex = 5;
			this.link.TabStop = true;
			this.link.Text = "http://www.textpad.com/download";
			this.link.Visible = false;
			this.link.LinkClicked += new LinkLabelLinkClickedEventHandler(this.link_LinkClicked);
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.gradientPanel1.Controls.Add(this.horizontalRule1);
			this.gradientPanel1.Controls.Add(this.label1);
			this.gradientPanel1.GradientAngle = 0F;
			this.gradientPanel1.GradientEnd = SystemColors.ActiveCaption;
			this.gradientPanel1.GradientStart = Color.White;
			this.gradientPanel1.Location = new Point(0, 0);
			this.gradientPanel1.Name = "gradientPanel1";
			this.gradientPanel1.Size = new Size(551, 52);
			this.gradientPanel1.TabIndex = 1;
			// 
			// horizontalRule1
			// 
			this.horizontalRule1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
			this.horizontalRule1.BackColor = Color.Transparent;
			this.horizontalRule1.Caption = null;
			this.horizontalRule1.LineColor = Color.Black;
			this.horizontalRule1.LineThickness = 0F;
			this.horizontalRule1.Location = new Point(0, 50);
			this.horizontalRule1.Name = "horizontalRule1";
			this.horizontalRule1.Size = new Size(551, 2);
			this.horizontalRule1.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Times New Roman", 27.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new Point(5, 3);
			this.label1.Name = "label1";
			this.label1.Size = new Size(199, 43);
			this.label1.TabIndex = 0;
			this.label1.Text = "Quick Setup";
			// 
			// SetupForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			this.ClientSize = new Size(551, 369);
			this.Controls.Add(this.link);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.otherButton);
			this.Controls.Add(this.textpadButton);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.gradientPanel1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SetupForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Setup CCScript";
			this.Load += new EventHandler(this.OnLoad);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
