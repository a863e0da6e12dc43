/*
 * NUnit tests of first-run setup and of the .pkproj file association kept under HKEY_CURRENT_USER.
 * SetUp clears the Setup flag and any association, so Program.Main starts with the setup dialog.
 * The dialogs that follow are answered in order by callbacks queued with UI.Then. The first test
 * checks each dialog in turn, the second fakes a TextPad install through its App Paths key, and
 * the third checks FileAssociations directly.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace Visual_CCS.Tests
{
    [TestFixture]
    public class SetupTests
    {
        /// <summary>
        /// The current user's App Paths entry for TextPad. Its default value is read as the
        /// installed program's path.
        /// </summary>
        const string TextpadKey = @"Software\Microsoft\Windows\CurrentVersion\App Paths\TextPad.exe";

        [SetUp]
        public void NotSetUp()
        {
            UI.Settings["Setup"] = false;
            UI.Settings.Save();
            FileAssociations.Clear();
        }

        [Test]
        public void OtherEditorSavesSetupRegistersAndOpensOptionsThenMainWindow()
        {
            // The dialogs come in this order: setup, then options, then a message box answered
            // Yes, then the main window. Closing the main window ends Main.
            UI.Then("SetupForm", f => UI.Click(f, "otherButton"));
            UI.Then("OptionsForm", f => UI.Click(f, "Cancel"));
            UI.Then("MessageBoxForm", UI.Answer("Yes"));
            UI.Then("MainForm", f => f.Close());
            Program.Main(new string[0]);
            UI.Done();
            UI.Settings.Reload();
            Assert.IsTrue((bool)UI.Settings["Setup"]);
            // The association is left registered to open projects through mono.
            Assert.AreEqual(AssociationType.UseMono, FileAssociations.Usage);
        }

        [Test]
        public void TextpadButtonUsesTheInstalledTextpadOrOffersTheDownload()
        {
            UI.Then("SetupForm", f =>
            {
                // With no App Paths key, the button offers the download instead of using TextPad.
                Assert.AreEqual("TextPad is NOT installed.", UI.Get<Label>(f, "statusLabel").Text);
                Assert.AreEqual("Download TextPad", UI.Get<Button>(f, "textpadButton").Text);
                f.Close();
            });
            new SetupForm().ShowDialog();
            UI.Done();

            string textpad = Path.Combine(UI.TempDir(), "TextPad.exe");
            // Only the registry entry is made; the program file itself is never created.
            Registry.CurrentUser.CreateSubKey(TextpadKey).SetValue("", textpad);
            try
            {
                UI.Then("SetupForm", f => UI.Click(f, "textpadButton"));
                UI.Then("MessageBoxForm", UI.Answer("OK"));
                new SetupForm().ShowDialog();
                UI.Done();
            }
            finally
            {
                // Removed in finally, so a failed dialog step does not leave a fake TextPad
                // registered for later tests.
                Registry.CurrentUser.DeleteSubKeyTree(TextpadKey);
            }
            // Choosing TextPad stores its path, marks setup done and writes a syntax file into the
            // system folder beside the program.
            Assert.AreEqual(textpad, UI.Settings["TextEditorPath"]);
            Assert.IsTrue((bool)UI.Settings["Setup"]);
            StringAssert.Contains("SingleComment = //", File.ReadAllText(Path.Combine(Path.GetDirectoryName(textpad), "system/ccscript.syn")));
        }

        [Test]
        public void RegisterUsageAndClearAgreeForBothKinds()
        {
            Assert.AreEqual(AssociationType.None, FileAssociations.Usage);
            FileAssociations.Register(false);
            Assert.AreEqual(AssociationType.Direct, FileAssociations.Usage);
            FileAssociations.Register(true);
            Assert.AreEqual(AssociationType.UseMono, FileAssociations.Usage);
            // The open command starts with the quoted mono path from FindMonoDirectory, followed
            // by a space.
            string command = (string)Registry.CurrentUser.OpenSubKey(@"Software\Classes\VisualCCS.Project\shell\open\command").GetValue("");
            StringAssert.StartsWith("\"" + Path.Combine(FileAssociations.FindMonoDirectory(), "bin/mono") + "\" ", command);
            FileAssociations.Clear();
            Assert.AreEqual(AssociationType.None, FileAssociations.Usage);
            // Clear deletes the .pkproj key this program made.
            Assert.IsNull(Registry.CurrentUser.OpenSubKey(@"Software\Classes\.pkproj"));

            // An extension that another program has taken over is left alone.
            Registry.CurrentUser.CreateSubKey(@"Software\Classes\.pkproj").SetValue("", "Other.Program");
            FileAssociations.Clear();
            // Clear leaves the foreign value in place, so the test deletes the key itself.
            Assert.AreEqual("Other.Program", Registry.CurrentUser.OpenSubKey(@"Software\Classes\.pkproj").GetValue(""));
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\.pkproj");
        }
    }
}
