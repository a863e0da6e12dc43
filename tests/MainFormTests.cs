/*
 * NUnit tests that drive the main window as a user would, on a project saved in a temporary folder
 * and opened fresh before each test. UI.Get fetches a form's member by the name given. A dialog
 * the code will open is handled by a callback queued with UI.Then before the action that opens it,
 * and UI.Done is called once the action returns. Later tests reopen the project from disk or
 * through Program.Main to check what was saved, and the test for the build reads the output box
 * after each build.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Visual_CCS.Tests
{
    [TestFixture]
    public class MainFormTests
    {
        string dir;
        string projectFile;
        MainForm main;

        /// <summary>
        /// A saved project in a folder of its own, opened in the main window.
        /// </summary>
        [SetUp]
        public void OpenAProject()
        {
            // With Setup true, Program.Main in the first test goes straight to the main window
            // instead of the setup dialog.
            UI.Settings["Setup"] = true;
            dir = UI.TempDir();
            projectFile = Path.Combine(dir, "game.pkproj");
            Project project = new Project("Game");
            project.OutputFile = UI.MakeRom(dir);
            project.OutputEnd = 0x100;
            project.Save(projectFile);
            main = new MainForm();
            main.OpenProject(projectFile);
        }

        [TearDown]
        public void Dispose()
        {
            main.Dispose();
        }

        /// <summary>
        /// Read from the form on every use rather than kept, since OpenProject replaces the project
        /// object, as the last test does.
        /// </summary>
        Project Project
        {
            get { return UI.Get<Project>(main, "project"); }
        }

        void Menu(string item)
        {
            UI.Get<ToolStripMenuItem>(main, item).PerformClick();
        }

        /// <summary>
        /// Climbs from the selected item to the root and searches only the category level directly
        /// under it. A label nested deeper is not found, and a missing label gives null, which the
        /// check for the hidden Files row relies on.
        /// </summary>
        static GridItem Item(PropertyGrid grid, string label)
        {
            GridItem root = grid.SelectedGridItem;
            while (root.Parent != null)
                root = root.Parent;
            foreach (GridItem category in root.GridItems)
                foreach (GridItem item in category.GridItems)
                    if (item.Label == label)
                        return item;
            return null;
        }

        [Test]
        public void GridEditsAreSavedAndReopenedFromTheCommandLine()
        {
            PKPropertyGrid grid = UI.Get<PKPropertyGrid>(main, "propertyGrid");
            // The grid edits the very project the form holds, so a value set through a descriptor
            // marks that project modified.
            Assert.AreSame(Project, grid.SelectedObject);
            Assert.IsNull(Item(grid, "Files"));
            Assert.IsTrue(Item(grid, "Command Line").PropertyDescriptor.IsReadOnly);
            Item(grid, "Author").PropertyDescriptor.SetValue(Project, "Me");
            Item(grid, "Additional Libraries").PropertyDescriptor.SetValue(Project, "std.ccs more.ccs");
            Assert.IsTrue(Project.Modified);
            Menu("saveProjectMenuItem");
            Assert.IsFalse(Project.Modified);

            // Queued before Program.Main so it runs when Main shows its window. Closing that
            // window lets Main return, so the test can go on.
            UI.Then("MainForm", f =>
            {
                Project reopened = UI.Get<Project>(f, "project");
                Assert.AreEqual("Me", reopened.Author);
                CollectionAssert.AreEqual(new[] { "std.ccs", "more.ccs" }, reopened.LibraryFiles);
                f.Close();
            });
            // Given the project path as its only argument, Main opens that file, and the callback
            // reads the edits from disk.
            Program.Main(new[] { projectFile });
            UI.Done();
        }

        [Test]
        public void ClosingAModifiedProjectAsksFirst()
        {
            main.Show();
            Project.Author = "Me";
            // Cancel in the save prompt stops the close, so the window stays visible. Yes saves
            // before closing, as the read of the file on disk shows.
            UI.Then("MessageBoxForm", UI.Answer("Cancel"));
            main.Close();
            UI.Done();
            Assert.IsTrue(main.Visible);

            UI.Then("MessageBoxForm", UI.Answer("Yes"));
            main.Close();
            UI.Done();
            Assert.IsFalse(main.Visible);
            Assert.AreEqual("Me", Project.FromFile(projectFile).Author);
        }

        [Test]
        public void AnUnknownVersionIsRefusedWithProjectsMessage()
        {
            // Only the number inside the version tag changes, so the rest of the file still parses
            // and the refusal is due to the version alone.
            File.WriteAllText(projectFile, File.ReadAllText(projectFile).Replace("<Version>110<", "<Version>999<"));
            UI.Then("MessageBoxForm", UI.Answer("OK"));
            MainForm other = new MainForm();
            other.OpenProject(projectFile);
            UI.Done();
            // A refused file leaves the form without a project.
            Assert.IsNull(UI.Get<Project>(other, "project"));
            other.Dispose();
        }

        /// <summary>
        /// Queues the answer to the add-file dialog: it types the path, checks the named radio
        /// button and presses OK. The menu click then opens the dialog, which the queued callback
        /// answers.
        /// </summary>
        void AddFile(string file, string option)
        {
            UI.Then("AddFileForm", f =>
            {
                UI.Get<TextBox>(f, "textBox1").Text = file;
                UI.Get<RadioButton>(f, option).Checked = true;
                UI.Click(f, "OK");
            });
            Menu("addFileMenuItem");
            UI.Done();
        }

        [Test]
        public void AddFileStoresRelativeCopiedOrAbsolutePaths()
        {
            string outside = UI.TempDir();
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            foreach (string file in new[] { "sub/a.ccs", "d.ccs" })
                File.WriteAllText(Path.Combine(dir, file), "");
            foreach (string file in new[] { "b.ccs", "c.ccs", "e.ccs" })
                File.WriteAllText(Path.Combine(outside, file), "");

            AddFile(Path.Combine(dir, "sub/a.ccs"), "radioUseRelative");
            AddFile(Path.Combine(outside, "c.ccs"), "radioUseRelative");
            AddFile(Path.Combine(outside, "b.ccs"), "radioCopyAlways");
            AddFile(Path.Combine(dir, "d.ccs"), "radioCopyAlways");
            AddFile(Path.Combine(outside, "e.ccs"), "radioAbsolute");

            // a.ccs lies inside the project folder and is stored relative with a forward slash.
            // c.ccs lies outside, so asking for a relative path still stores it in full. b.ccs is
            // copied into the folder and stored by name. d.ccs is already there and is stored by
            // name. e.ccs keeps its absolute path.
            string[] expected = { "sub/a.ccs", Path.Combine(outside, "c.ccs"), "b.ccs", "d.ccs", Path.Combine(outside, "e.ccs") };
            CollectionAssert.AreEqual(expected, Project.Files);
            CollectionAssert.AreEqual(expected, UI.Get<ListBox>(main, "fileList").Items);
            // The copy of b.ccs is made in the project folder, while the original stays in the
            // other folder.
            Assert.IsTrue(File.Exists(Path.Combine(dir, "b.ccs")));
            Assert.IsTrue(Project.Modified);
        }

        [Test]
        public void BuildRunsTheStepsAndTheCompilerInTheProjectFolder()
        {
            File.WriteAllText(Path.Combine(dir, "a.ccs"), "");
            Project.Files.Add("a.ccs");
            Project.AdditionalLibraries = "std.ccs";
            Project.PreBuildStep = "echo pre > pre.txt";
            Project.PostBuildStep = "echo \"post step\" > post.txt";
            TextBox output = UI.Get<TextBox>(main, "outputBox");

            // pre.txt appearing in the project folder shows the pre-build step runs there. The
            // shell drops the quotes in the post step's echo and adds a newline.
            Menu("buildMenuItem");
            StringAssert.Contains("ccc: library std.ccs", output.Text);
            StringAssert.Contains("ccc: compiling a.ccs", output.Text);
            StringAssert.Contains("Exit code: 0", output.Text);
            Assert.IsTrue(File.Exists(Path.Combine(dir, "pre.txt")));
            Assert.AreEqual("post step\n", File.ReadAllText(Path.Combine(dir, "post.txt")));

            File.Delete(Path.Combine(dir, "a.ccs"));
            File.Delete(Path.Combine(dir, "post.txt"));
            // With the source file gone, the compiler exits with 1. post.txt was deleted and is
            // not written again, so the post-build step is skipped after a failed build.
            Menu("buildMenuItem");
            StringAssert.Contains("script file 'a.ccs' not found", output.Text);
            StringAssert.Contains("Exit code: 1", output.Text);
            Assert.IsFalse(File.Exists(Path.Combine(dir, "post.txt")));
        }

        /// <summary>
        /// Polls every 50 ms, up to 100 times (about 5 seconds), for the started program to write
        /// the file. It then waits 100 ms more so the writing has finished. Deleting the file makes
        /// the next call wait for a fresh one.
        /// </summary>
        static string Recorded(string file)
        {
            for (int i = 0; i < 100 && !File.Exists(file); i++)
                Thread.Sleep(50);
            Thread.Sleep(100);
            string text = File.ReadAllText(file);
            File.Delete(file);
            return text;
        }

        [Test]
        public void EditAndRunStartTheProgramsSetInOptions()
        {
            string recorder = Path.Combine(dir, "record.sh");
            // The script writes its arguments, joined by spaces, to args.txt in its own folder.
            File.WriteAllText(recorder, "echo \"$@\" > \"$(dirname \"$0\")/args.txt\"\n");
            UI.Settings["TextEditorPath"] = "/bin/sh";
            // $file stands for the selected file's path, so the recorded text shows how each
            // command line is built.
            UI.Settings["TextEditorArgs"] = recorder + " --file \"$file\"";
            UI.Settings["EmulatorPath"] = "/bin/sh";
            UI.Settings["EmulatorArgs"] = recorder + " \"$file\"";
            Project.Files.Add("sub dir/a.ccs");
            Project.Save(projectFile);
            // Reopened so the file list shows the file just added, and selecting index 0 picks it.
            main.OpenProject(projectFile);
            UI.Get<ListBox>(main, "fileList").SelectedIndex = 0;

            Menu("editFileMenuItem");
            Assert.AreEqual("--file " + Path.Combine(dir, "sub dir/a.ccs") + "\n", Recorded(Path.Combine(dir, "args.txt")));
            Menu("runMenuItem");
            // Run passes the project's output ROM, not the selected source file, as $file.
            Assert.AreEqual(Project.OutputFile + "\n", Recorded(Path.Combine(dir, "args.txt")));
        }
    }
}
