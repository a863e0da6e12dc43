/*
 * Dialog that collects a file path and one of three import choices; after it closes through the OK
 * button, callers read FileName and ImportAction.
 */
using System;
using System.Windows.Forms;

namespace Visual_CCS
{
    public partial class AddFileForm : Form
    {
        public AddFileForm()
        {
            InitializeComponent();
        }

        public String FileName
        {
            get { return textBox1.Text; }
        }

        public ImportAction ImportAction
        {
            // Checks the buttons in order: relative first, then copy, and anything else, including
            // no button checked, falls through to UseAbsolute.
            get {
                if (radioUseRelative.Checked)
                    return ImportAction.UseRelative;
                else if(radioCopyAlways.Checked)
                    return ImportAction.CopyAlways;
                else
                    return ImportAction.UseAbsolute;
            }
        }

        private void Browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "CCScript files (*.ccs)|*.ccs|All files (*.*)|*";
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                textBox1.Text = dlg.FileName;
            }
        }


    }
}
