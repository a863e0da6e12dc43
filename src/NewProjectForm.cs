/*
 * Collects a project name and a ROM file path, derives the project file path beside the ROM, and
 * proposes an output address range. Typing a path or browsing both lead into UpdateRomFile, which
 * test-opens the file, asks PKRomMapper for a recommended range and records whether the file
 * opened. UpdateForm then pushes that state back into the controls, enabling OK only when there is
 * a cleaned name and an openable file. The address boxes hold dollar-prefixed hex text that
 * UpdateProperties parses back before the range dialog opens and when OK is clicked, so callers
 * read the properties after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;

namespace Visual_CCS
{

	/// <summary>
	/// This is a dialog box that is used to collect necessary information
	/// to create a new project. Users are prompted to specify the name
	/// of the project and location of the ROM to be modified.
	/// </summary>
	public class NewProjectForm : System.Windows.Forms.Form
	{
	    /// <summary>
	    /// Path of the chosen ROM, kept in step with the file text box by its TextChanged handler.
	    /// </summary>
	    private string romfile;
	    /// <summary>
	    /// Project name after trimming and removing invalid file name characters; may be empty even
	    /// when the name box is not.
	    /// </summary>
	    private string name;
	    /// <summary>
	    /// First output address; shown in the form as hex.
	    /// </summary>
	    private int start;
	    /// <summary>
	    /// Last output address, computed as start plus the recommended length.
	    /// </summary>
	    private int end;
	    /// <summary>
	    /// True only after the last path tried could be opened and mapped; gates the range button
	    /// and OK.
	    /// </summary>
	    private bool romloadable;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox txtProjectName;
		private System.Windows.Forms.TextBox txtOutputFile;
		private System.Windows.Forms.TextBox txtOutputStart;
		private System.Windows.Forms.Button BrowseButton;
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Cancel;
		private System.Windows.Forms.TextBox txtOutputEnd;
		private System.Windows.Forms.Button RangeButton;
		private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtProject;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label WarningLabel;
        private PKToolTip pkToolTips;


		/// <summary>
		/// Class constructor that instantiates this form.
		/// </summary>
		public NewProjectForm()
		{
			InitializeComponent();
		}

	    /// <summary>
	    /// The name of the project as entered by the user.
	    /// </summary>
	    public string ProjectName
	    {
	        get
	        {
	            return txtProjectName.Text;
	        }
	    }

	    /// <summary>
	    /// The filename of the project that is to be created.
	    /// </summary>
	    public string ProjectFileName
	    {
	        get
	        {
	            // Uses the cleaned name, not the raw ProjectName text; for file "C:\roms\game.smc"
	            // and name "MyHack" this gives "C:\roms\MyHack.pkproj".
	            return System.IO.Path.GetDirectoryName(OutputFile) + System.IO.Path.DirectorySeparatorChar +
	                this.name + ".pkproj";
	        }
	    }

        /// <summary>
        /// The name of the folder that will contain the project.
        /// </summary>
	    public string ProjectDirectory
	    {
	        get
	        {
	            return System.IO.Path.GetDirectoryName(OutputFile);
	        }
	    }

	    /// <summary>
	    /// The ROM file to use as output, as specified by the user.
	    /// </summary>
	    public string OutputFile
	    {
	        get
	        {
	            return (txtOutputFile.Text);
	        }
	    }

	    /// <summary>
	    /// The start address to use as output starting point, as specified by
	    /// the user.
	    /// </summary>
	    public int OutputStart
	    {
	        get
	        {
	            return (this.start);
	        }
	    }

	    /// <summary>
	    /// The end address to use as last point of output, as specified by the
	    /// user.
	    /// </summary>
	    public int OutputEnd
	    {
	        get
	        {
	            return (this.end);
	        }
	    }

        /// <summary>
        /// Update the controls to match the internal state.
        /// </summary>
	    private void UpdateForm()
	    {
	        // Setting the text raises TextChanged when the value differs, which runs UpdateRomFile
	        // again for the same path.
	        txtOutputFile.Text = this.romfile;
	        if (this.txtProjectName.Text != "")
	        {
	            try
	            {
	                // If the path cannot be parsed, the catch leaves the preview box empty instead
	                // of failing.
	                this.txtProject.Text = Path.GetDirectoryName(this.romfile) +
	                    System.IO.Path.DirectorySeparatorChar + name + ".pkproj";
	            }
	            catch (Exception)
	            {
	                this.txtProject.Text = "";
	            }
	        }

	        // Writes uppercase hex without padding, so start 0x1A2B shows as "$1A2B";
	        // UpdateProperties reverses this format.
	        this.txtOutputStart.Text = string.Format("${0:X}", this.start);
	        this.txtOutputEnd.Text = string.Format("${0:X}", this.end);

	        if (this.romloadable)
	        {
	            RangeButton.Enabled = true;
	            WarningLabel.Visible = false;
	        }
	        else
	        {
	            RangeButton.Enabled = false;
	            // With an empty file field the warning is hidden, since nothing has been
	            // entered yet.
	            if (this.txtOutputFile.Text.Length > 0)
	            {
	                WarningLabel.Visible = true;
	            }
	            else
	            {
	                WarningLabel.Visible = false;
	            }
	        }

	        // OK requires both a project name that leaves a file name and a file that opened; the
	        // designer starts it disabled too.
	        if (!string.IsNullOrEmpty(this.name) && this.romloadable)
	        {
	            OK.Enabled = true;
	        }
	        else
	        {
	            OK.Enabled = false;
	        }
	    }

        /// <summary>
        /// Update the internal state from the controls.
        /// </summary>
	    private void UpdateProperties()
	    {
	        try
	        {
	            // The dollar sign becomes a space and is trimmed away, so "$1A2B" parses to 6699.
	            // If start parses but end does not, start is updated and end keeps its old value.
	            this.start = int.Parse(this.txtOutputStart.Text.Replace('$', ' ').Trim(),
	                System.Globalization.NumberStyles.HexNumber);
	            this.end = int.Parse(this.txtOutputEnd.Text.Replace('$', ' ').Trim(),
                    System.Globalization.NumberStyles.HexNumber);
	        }
	        catch (Exception)
	        {
	        }
	    }

	    /// <summary>
	    /// Invokes an OpenFileDialog to let the user select a file for
	    /// the output ROM file.
	    /// </summary>
		private void BrowseButton_Click(object sender,
		                                System.EventArgs e)
		{
			OpenFileDialog dialog =
			    new OpenFileDialog();
			dialog.Filter = "SNES ROM files (*.smc)|*.smc|All files (*.*)|*.*";

			DialogResult result = dialog.ShowDialog();
			if (result == DialogResult.OK)
			{
			    // UpdateRomFile puts this path into the text box, whose TextChanged handler then
			    // repeats the load once for the same file.
			    this.romfile = dialog.FileName;
			    this.UpdateRomFile();
			}
			dialog.Dispose();
		}

        /// <summary>
        /// Once the user has specified an output ROM file, try to load it.
        /// If that works, find a good starting point, and allow the user
        /// to browse the file.
        /// </summary>
	    private void UpdateRomFile()
	    {
	        try
	        {
	            // Opens and immediately closes the file only to prove it is readable; a missing,
	            // inaccessible or empty path throws into the catch.
	            System.IO.File.OpenRead(this.romfile).Dispose();
	            PKRomMapper mapper = new PKRomMapper();
	            mapper.RomFile = this.romfile;
	            PKRomMapper.Range range = mapper.FindRecommendedRange();
	            this.start = range.Start;
	            // For a range with Start 0x100 and Length 0x50 this gives end 0x150.
	            this.end = this.start + range.Length;
	            this.romloadable = true;
	        }
	        catch (Exception)
	        {
	            // On failure start and end keep their previous values.
	            this.romloadable = false;
	        }
	        this.UpdateForm();
	        // The address boxes stay enabled from the first attempt on, whether or not the file
	        // loaded.
	        this.txtOutputStart.Enabled = true;
	        this.txtOutputEnd.Enabled = true;
	    }
		
        /// <summary>
        /// Update the form if the user changes the output file.
        /// </summary>
		private void txtOutputFile_TextChanged(object sender, System.EventArgs e)
		{
		    this.romfile = this.txtOutputFile.Text;
		    this.UpdateRomFile();
		}

        /// <summary>
        /// Update the form after the user specifies the project name.
        /// </summary>
	    private void txtProjectName_TextChanged(object sender, EventArgs e)
	    {
	        string str = this.txtProjectName.Text;
	        str = str.Trim();
            
            // The invalid characters come from the running platform, so the same input can clean
            // differently across systems.
            char[] invalidChars = Path.GetInvalidFileNameChars();
	        List<char> charlist = new List<char>();
	        foreach (char c in invalidChars)
	        {
	            charlist.Add(c);
	        }

	        this.name = "";
	        // Rebuilds the name without invalid characters; on Windows "  My:Hack?  " becomes
	        // "MyHack".
	        foreach (char c in str)
	        {
	            if (!charlist.Contains(c))
	            {
	                this.name += c;
	            }
	        }

            this.UpdateForm();
	    }

        /// <summary>
        /// Change the output range if the user clicks the RangeButton.
        /// </summary>
	    private void RangeButton_Click(object sender, EventArgs e)
	    {
	        RangeSelectionForm form = new RangeSelectionForm();
	        form.RomFile = this.romfile;
	        // Reads any hex the user typed by hand first, so the range dialog opens on the shown
	        // values.
	        this.UpdateProperties();
	        form.Start = this.start;
	        form.End = this.end;
	        DialogResult result = form.ShowDialog();
	        if (result == DialogResult.OK)
	        {
	            // Values are taken back only when the range dialog is accepted; cancelling leaves
	            // the current range.
	            this.start = form.Start;
	            this.end = form.End;
	            this.UpdateForm();
	        }
	    }


        /// <summary>
        /// Keep the addresses the user typed when the dialog is accepted.
        /// </summary>
	    private void OK_Click(object sender, EventArgs e)
	    {
	        // OK's DialogResult closes the form, so this captures typed addresses before the
	        // caller reads OutputStart and OutputEnd.
	        this.UpdateProperties();
	    }

		/// <summary>
		/// Paint the form with a nice background gradient.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			// An angle of 0 gives a left-to-right gradient from the window color to the control
			// color across the client area.
			LinearGradientBrush brush = new LinearGradientBrush(
			    this.ClientRectangle,
			    SystemColors.Window,
			    SystemColors.Control,
			    0f);
			e.Graphics.FillRectangle(brush, this.ClientRectangle);
			brush.Dispose();

			// Called after filling the background so base painting and Paint handlers draw on top
			// of the gradient.
			base.OnPaint(e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewProjectForm));
            System.Windows.Forms.Label label1;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.PictureBox pictureBox2;
            System.Windows.Forms.Label label2;
            HorizontalRule horizontalRule4;
            HorizontalRule horizontalRule3;
            HorizontalRule horizontalRule2;
            HorizontalRule horizontalRule1;
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.txtOutputFile = new System.Windows.Forms.TextBox();
            this.txtOutputStart = new System.Windows.Forms.TextBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.OK = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.txtOutputEnd = new System.Windows.Forms.TextBox();
            this.RangeButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtProject = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.WarningLabel = new System.Windows.Forms.Label();
            this.pkToolTips = new Visual_CCS.PKToolTip();
            label1 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            label2 = new System.Windows.Forms.Label();
            horizontalRule4 = new Visual_CCS.HorizontalRule();
            horizontalRule3 = new Visual_CCS.HorizontalRule();
            horizontalRule2 = new Visual_CCS.HorizontalRule();
            horizontalRule1 = new Visual_CCS.HorizontalRule();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(50, 41);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(38, 13);
            label1.TabIndex = 3;
            label1.Text = "Name:";
            this.pkToolTips.SetToolTip(label1, "");
            this.pkToolTips.SetToolTipIcon(label1, System.Windows.Forms.ToolTipIcon.None);
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(15, 106);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(32, 32);
            pictureBox1.TabIndex = 4;
            pictureBox1.TabStop = false;
            this.pkToolTips.SetToolTip(pictureBox1, "");
            this.pkToolTips.SetToolTipIcon(pictureBox1, System.Windows.Forms.ToolTipIcon.None);
            // 
            // pictureBox2
            // 
            pictureBox2.BackColor = System.Drawing.Color.Transparent;
            pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox2.Location = new System.Drawing.Point(15, 30);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(32, 32);
            pictureBox2.TabIndex = 4;
            pictureBox2.TabStop = false;
            this.pkToolTips.SetToolTip(pictureBox2, "");
            this.pkToolTips.SetToolTipIcon(pictureBox2, System.Windows.Forms.ToolTipIcon.None);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(62, 117);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(26, 13);
            label2.TabIndex = 5;
            label2.Text = "File:";
            this.pkToolTips.SetToolTip(label2, "");
            this.pkToolTips.SetToolTipIcon(label2, System.Windows.Forms.ToolTipIcon.None);
            // 
            // horizontalRule4
            // 
            horizontalRule4.BackColor = System.Drawing.Color.Transparent;
            horizontalRule4.Caption = "";
            horizontalRule4.LineColor = System.Drawing.SystemColors.ControlDark;
            horizontalRule4.LineThickness = 1F;
            horizontalRule4.Location = new System.Drawing.Point(15, 310);
            horizontalRule4.Name = "horizontalRule4";
            horizontalRule4.Size = new System.Drawing.Size(551, 12);
            horizontalRule4.TabIndex = 18;
            this.pkToolTips.SetToolTip(horizontalRule4, "");
            this.pkToolTips.SetToolTipIcon(horizontalRule4, System.Windows.Forms.ToolTipIcon.None);
            // 
            // horizontalRule3
            // 
            horizontalRule3.BackColor = System.Drawing.Color.Transparent;
            horizontalRule3.Caption = "Select Location For Text Output: ";
            horizontalRule3.LineColor = System.Drawing.SystemColors.ControlDark;
            horizontalRule3.LineThickness = 1F;
            horizontalRule3.Location = new System.Drawing.Point(15, 201);
            horizontalRule3.Name = "horizontalRule3";
            horizontalRule3.Size = new System.Drawing.Size(551, 18);
            horizontalRule3.TabIndex = 18;
            this.pkToolTips.SetToolTip(horizontalRule3, "");
            this.pkToolTips.SetToolTipIcon(horizontalRule3, System.Windows.Forms.ToolTipIcon.None);
            // 
            // horizontalRule2
            // 
            horizontalRule2.BackColor = System.Drawing.Color.Transparent;
            horizontalRule2.Caption = "Select ROM File To Modify: ";
            horizontalRule2.LineColor = System.Drawing.SystemColors.ControlDark;
            horizontalRule2.LineThickness = 1F;
            horizontalRule2.Location = new System.Drawing.Point(15, 82);
            horizontalRule2.Name = "horizontalRule2";
            horizontalRule2.Size = new System.Drawing.Size(551, 18);
            horizontalRule2.TabIndex = 18;
            this.pkToolTips.SetToolTip(horizontalRule2, "");
            this.pkToolTips.SetToolTipIcon(horizontalRule2, System.Windows.Forms.ToolTipIcon.None);
            // 
            // horizontalRule1
            // 
            horizontalRule1.BackColor = System.Drawing.Color.Transparent;
            horizontalRule1.Caption = "Enter Project Name:";
            horizontalRule1.LineColor = System.Drawing.SystemColors.ControlDark;
            horizontalRule1.LineThickness = 1F;
            horizontalRule1.Location = new System.Drawing.Point(15, 6);
            horizontalRule1.Name = "horizontalRule1";
            horizontalRule1.Size = new System.Drawing.Size(551, 18);
            horizontalRule1.TabIndex = 18;
            this.pkToolTips.SetToolTip(horizontalRule1, "");
            this.pkToolTips.SetToolTipIcon(horizontalRule1, System.Windows.Forms.ToolTipIcon.None);
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(94, 38);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(354, 20);
            this.txtProjectName.TabIndex = 0;
            this.pkToolTips.SetToolTip(this.txtProjectName, "Type here to give a name to your project.");
            this.pkToolTips.SetToolTipIcon(this.txtProjectName, System.Windows.Forms.ToolTipIcon.Info);
            this.pkToolTips.SetToolTipTitle(this.txtProjectName, "Project Name");
            this.txtProjectName.TextChanged += new System.EventHandler(this.txtProjectName_TextChanged);
            // 
            // txtOutputFile
            // 
            this.txtOutputFile.BackColor = System.Drawing.SystemColors.Window;
            this.txtOutputFile.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputFile.Location = new System.Drawing.Point(94, 114);
            this.txtOutputFile.Name = "txtOutputFile";
            this.txtOutputFile.Size = new System.Drawing.Size(350, 20);
            this.txtOutputFile.TabIndex = 1;
            this.pkToolTips.SetToolTip(this.txtOutputFile, "This field specifies the ROM file that this project will modify. The text and code" +
                    "\r\nthat you create in your script files will be compiled and written into this RO" +
                    "M.");
            this.pkToolTips.SetToolTipIcon(this.txtOutputFile, System.Windows.Forms.ToolTipIcon.Info);
            this.pkToolTips.SetToolTipTitle(this.txtOutputFile, "ROM File");
            this.txtOutputFile.TextChanged += new System.EventHandler(this.txtOutputFile_TextChanged);
            // 
            // txtOutputStart
            // 
            this.txtOutputStart.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputStart.Enabled = false;
            this.txtOutputStart.Location = new System.Drawing.Point(94, 228);
            this.txtOutputStart.Name = "txtOutputStart";
            this.txtOutputStart.Size = new System.Drawing.Size(110, 20);
            this.txtOutputStart.TabIndex = 3;
            this.pkToolTips.SetToolTip(this.txtOutputStart, "When you compile your project, CCScript will begin writing compiled text at this " +
                    "address.");
            this.pkToolTips.SetToolTipIcon(this.txtOutputStart, System.Windows.Forms.ToolTipIcon.Info);
            this.pkToolTips.SetToolTipTitle(this.txtOutputStart, "Output Start");
            // 
            // BrowseButton
            // 
            this.BrowseButton.Location = new System.Drawing.Point(450, 111);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(116, 25);
            this.BrowseButton.TabIndex = 2;
            this.BrowseButton.Text = "Browse...";
            this.pkToolTips.SetToolTip(this.BrowseButton, "Click this button to browse for a ROM file in your filesystem.");
            this.pkToolTips.SetToolTipIcon(this.BrowseButton, System.Windows.Forms.ToolTipIcon.Info);
            this.pkToolTips.SetToolTipTitle(this.BrowseButton, "Browse for ROM");
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // OK
            // 
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.Enabled = false;
            this.OK.Location = new System.Drawing.Point(380, 325);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(90, 28);
            this.OK.TabIndex = 6;
            this.OK.Text = "OK";
            this.pkToolTips.SetToolTip(this.OK, "");
            this.pkToolTips.SetToolTipIcon(this.OK, System.Windows.Forms.ToolTipIcon.None);
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(476, 325);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(90, 28);
            this.Cancel.TabIndex = 7;
            this.Cancel.Text = "Cancel";
            this.pkToolTips.SetToolTip(this.Cancel, "");
            this.pkToolTips.SetToolTipIcon(this.Cancel, System.Windows.Forms.ToolTipIcon.None);
            this.Cancel.UseVisualStyleBackColor = true;
            // 
            // txtOutputEnd
            // 
            this.txtOutputEnd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutputEnd.Enabled = false;
            this.txtOutputEnd.Location = new System.Drawing.Point(239, 228);
            this.txtOutputEnd.Name = "txtOutputEnd";
            this.txtOutputEnd.Size = new System.Drawing.Size(110, 20);
            this.txtOutputEnd.TabIndex = 3;
            this.pkToolTips.SetToolTip(this.txtOutputEnd, resources.GetString("txtOutputEnd.ToolTip"));
            this.pkToolTips.SetToolTipIcon(this.txtOutputEnd, System.Windows.Forms.ToolTipIcon.Info);
            this.pkToolTips.SetToolTipTitle(this.txtOutputEnd, "Output End");
            // 
            // RangeButton
            // 
            this.RangeButton.Enabled = false;
            this.RangeButton.Location = new System.Drawing.Point(450, 225);
            this.RangeButton.Name = "RangeButton";
            this.RangeButton.Size = new System.Drawing.Size(116, 25);
            this.RangeButton.TabIndex = 10;
            this.RangeButton.Text = "Select Range...";
            this.pkToolTips.SetToolTip(this.RangeButton, "Select this button to view a map of the used and unused space\r\nin the selected RO" +
                    "M file, and optionally select a range of addresses\r\nfrom that map.");
            this.pkToolTips.SetToolTipIcon(this.RangeButton, System.Windows.Forms.ToolTipIcon.Info);
            this.pkToolTips.SetToolTipTitle(this.RangeButton, "Select Range");
            this.RangeButton.UseVisualStyleBackColor = true;
            this.RangeButton.Click += new System.EventHandler(this.RangeButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(210, 231);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "To:";
            this.pkToolTips.SetToolTip(this.label5, "");
            this.pkToolTips.SetToolTipIcon(this.label5, System.Windows.Forms.ToolTipIcon.None);
            // 
            // txtProject
            // 
            this.txtProject.Location = new System.Drawing.Point(94, 142);
            this.txtProject.Name = "txtProject";
            this.txtProject.ReadOnly = true;
            this.txtProject.Size = new System.Drawing.Size(472, 20);
            this.txtProject.TabIndex = 12;
            this.pkToolTips.SetToolTip(this.txtProject, "This is the location where your project file will be created. By default,\r\nit will" +
                    " be created in the same folder as the selected ROM file.");
            this.pkToolTips.SetToolTipIcon(this.txtProject, System.Windows.Forms.ToolTipIcon.Info);
            this.pkToolTips.SetToolTipTitle(this.txtProject, "Project File");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(26, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Project File:";
            this.pkToolTips.SetToolTip(this.label6, "");
            this.pkToolTips.SetToolTipIcon(this.label6, System.Windows.Forms.ToolTipIcon.None);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(91, 259);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(409, 32);
            this.label9.TabIndex = 17;
            this.label9.Text = "(When you select a ROM, a suitable range will be automatically located. You don\'t" +
                " need to select a different range unless you want fine control over the output " +
                "location.)";
            this.pkToolTips.SetToolTip(this.label9, "");
            this.pkToolTips.SetToolTipIcon(this.label9, System.Windows.Forms.ToolTipIcon.None);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(55, 231);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "From:";
            this.pkToolTips.SetToolTip(this.label10, "");
            this.pkToolTips.SetToolTipIcon(this.label10, System.Windows.Forms.ToolTipIcon.None);
            // 
            // WarningLabel
            // 
            this.WarningLabel.AutoSize = true;
            this.WarningLabel.BackColor = System.Drawing.Color.Transparent;
            this.WarningLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.WarningLabel.Location = new System.Drawing.Point(91, 169);
            this.WarningLabel.Name = "WarningLabel";
            this.WarningLabel.Size = new System.Drawing.Size(195, 13);
            this.WarningLabel.TabIndex = 19;
            this.WarningLabel.Text = "WARNING: Couldn\'t open specified file.";
            this.pkToolTips.SetToolTip(this.WarningLabel, "This warning means that the ROM filename you entered either does\r\nnot exist, or co" +
                    "uld not be opened. Check to make that the file exists\r\nand that you have access" +
                    " to it.");
            this.pkToolTips.SetToolTipIcon(this.WarningLabel, System.Windows.Forms.ToolTipIcon.Error);
            this.pkToolTips.SetToolTipTitle(this.WarningLabel, "Couldn\'t Open ROM");
            this.WarningLabel.Visible = false;
            // 
            // pkToolTips
            // 
            this.pkToolTips.Active = global::Visual_CCS.Properties.Settings.Default.ShowToolTips;
            this.pkToolTips.DefaultIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.pkToolTips.DefaultTitle = "Creating a New Project";
            this.pkToolTips.Duration = 15000;
            this.pkToolTips.InitialDelay = 100;
            this.pkToolTips.IsBalloon = true;
            this.pkToolTips.ReshowDelay = 0;
            this.pkToolTips.ShowAlways = true;
            // 
            // NewProjectForm
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(578, 365);
            this.Controls.Add(this.WarningLabel);
            this.Controls.Add(horizontalRule4);
            this.Controls.Add(horizontalRule3);
            this.Controls.Add(horizontalRule2);
            this.Controls.Add(horizontalRule1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtProject);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.RangeButton);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.OK);
            this.Controls.Add(label2);
            this.Controls.Add(pictureBox2);
            this.Controls.Add(pictureBox1);
            this.Controls.Add(label1);
            this.Controls.Add(this.BrowseButton);
            this.Controls.Add(this.txtOutputEnd);
            this.Controls.Add(this.txtOutputStart);
            this.Controls.Add(this.txtOutputFile);
            this.Controls.Add(this.txtProjectName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NewProjectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Project";
            this.pkToolTips.SetToolTip(this, "");
            this.pkToolTips.SetToolTipIcon(this, System.Windows.Forms.ToolTipIcon.None);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}


	}
}
