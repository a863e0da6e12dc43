using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Visual_CCS.Properties;

namespace Visual_CCS
{
    /// <summary>
    /// The main window: creates, opens and saves projects, lists their script files beside a grid
    /// of their settings, and builds and runs them.
    /// </summary>
    public partial class MainForm : Form
    {
        private Project project;
        private string projectFileName;

        public MainForm()
        {
            InitializeComponent();
            ShowProject();
        }

        private string ProjectDirectory
        {
            get { return Path.GetDirectoryName(projectFileName); }
        }

        /// <summary>
        /// Loads a project file; a file that can't be loaded leaves the current project open.
        /// </summary>
        public void OpenProject(string fileName)
        {
            try
            {
                project = Project.FromFile(fileName);
                projectFileName = Path.GetFullPath(fileName);
                ShowProject();
            }
            catch (Exception e)
            {
                ShowError(e.Message);
            }
        }

        private void ShowProject()
        {
            saveProjectMenuItem.Enabled = projectMenu.Enabled = project != null;
            propertyGrid.SelectedObject = project;
            propertyGrid.SplitterPercent = 0.4;
            fileList.Items.Clear();
            if (project != null)
                fileList.Items.AddRange(project.Files.ToArray());
            Text = project == null ? "Visual CCS" : project.Name + " - Visual CCS";
        }

        private void ShowError(string message)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private bool SaveProject()
        {
            try
            {
                project.Save(projectFileName);
                return true;
            }
            catch (Exception e)
            {
                ShowError(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Asks whether to save a modified project; false when the user cancels or saving fails.
        /// </summary>
        private bool ConfirmDiscard()
        {
            if (project == null || !project.Modified)
                return true;
            DialogResult answer = MessageBox.Show("Save changes to project '" + project.Name + "'?", "Visual CCS",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
                return SaveProject();
            return answer == DialogResult.No;
        }

        private void NewProject_Click(object sender, EventArgs e)
        {
            if (!ConfirmDiscard())
                return;
            NewProjectForm form = new NewProjectForm();
            if (form.ShowDialog(this) != DialogResult.OK)
                return;
            project = new Project(form.ProjectName);
            project.OutputFile = form.OutputFile;
            project.OutputStart = form.OutputStart;
            project.OutputEnd = form.OutputEnd;
            projectFileName = form.ProjectFileName;
            SaveProject();
            ShowProject();
        }

        private void OpenProject_Click(object sender, EventArgs e)
        {
            if (!ConfirmDiscard())
                return;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Visual CCS projects (*.pkproj)|*.pkproj|All files (*.*)|*";
            if (dialog.ShowDialog(this) == DialogResult.OK)
                OpenProject(dialog.FileName);
        }

        private void SaveProject_Click(object sender, EventArgs e)
        {
            SaveProject();
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            e.Cancel = !ConfirmDiscard();
            base.OnFormClosing(e);
        }

        private void AddFile_Click(object sender, EventArgs e)
        {
            AddFileForm form = new AddFileForm();
            if (form.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                project.Files.Add(ImportFile(form.FileName, form.ImportAction));
                project.Modified = true;
                ShowProject();
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Returns the name to store for a file, copying it into the project's folder first when
        /// the action asks for that.
        /// </summary>
        private string ImportFile(string fileName, ImportAction action)
        {
            string fullName = Path.GetFullPath(fileName);
            string directory = ProjectDirectory + Path.DirectorySeparatorChar;
            switch (action)
            {
                case ImportAction.UseRelative:
                    return fullName.StartsWith(directory) ? fullName.Substring(directory.Length) : fullName;
                case ImportAction.CopyAlways:
                    string name = Path.GetFileName(fullName);
                    if (Path.GetDirectoryName(fullName) != ProjectDirectory)
                        File.Copy(fullName, directory + name);
                    return name;
                default:
                    return fullName;
            }
        }

        private void EditFile_Click(object sender, EventArgs e)
        {
            if (fileList.SelectedItem != null)
                StartProgram(Settings.Default.TextEditorPath, Settings.Default.TextEditorArgs,
                    Path.Combine(ProjectDirectory, (string)fileList.SelectedItem));
        }

        private void Run_Click(object sender, EventArgs e)
        {
            StartProgram(Settings.Default.EmulatorPath, Settings.Default.EmulatorArgs, project.OutputFile);
        }

        /// <summary>
        /// Starts a program set in Options with its argument format, the $file macro replaced.
        /// </summary>
        private void StartProgram(string path, string argumentFormat, string file)
        {
            try
            {
                Process.Start(path, argumentFormat.Replace("$file", file));
            }
            catch (Exception e)
            {
                ShowError("Could not start '" + path + "':\n\n" + e.Message);
            }
        }

        /// <summary>
        /// Runs the pre-build step, the compiler and the post-build step in the project's folder,
        /// stopping at the first one that fails.
        /// </summary>
        private void Build_Click(object sender, EventArgs e)
        {
            outputBox.Clear();
            if (!String.IsNullOrEmpty(project.PreBuildStep) && RunShellStep(project.PreBuildStep) != 0)
                return;
            if (RunStep("ccc", project.CommandLineArgs) == 0 && !String.IsNullOrEmpty(project.PostBuildStep))
                RunShellStep(project.PostBuildStep);
        }

        private int RunShellStep(string commandLine)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                return RunStep("/bin/sh", "-c \"" + commandLine.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"");
            return RunStep("cmd.exe", "/c " + commandLine);
        }

        /// <summary>
        /// Runs one program and shows its output and exit code; -1 when it could not be started.
        /// </summary>
        private int RunStep(string program, string arguments)
        {
            outputBox.AppendText("> " + program + " " + arguments + Environment.NewLine);
            ProcessStartInfo info = new ProcessStartInfo(program, arguments);
            info.WorkingDirectory = ProjectDirectory;
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            try
            {
                using (Process process = Process.Start(info))
                {
                    Task<string> errors = process.StandardError.ReadToEndAsync();
                    outputBox.AppendText(process.StandardOutput.ReadToEnd());
                    outputBox.AppendText(errors.Result);
                    process.WaitForExit();
                    outputBox.AppendText("Exit code: " + process.ExitCode + Environment.NewLine);
                    return process.ExitCode;
                }
            }
            catch (Exception e)
            {
                outputBox.AppendText("Could not start '" + program + "': " + e.Message + Environment.NewLine);
                return -1;
            }
        }

        private void Options_Click(object sender, EventArgs e)
        {
            new OptionsForm().ShowDialog(this);
        }
    }
}
