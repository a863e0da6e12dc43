/*
 * NUnit tests of new-project creation, the range picker and PKRomMapper. UI.MakeRom writes a ROM
 * in which each triple of arguments fills a run of bytes (start, length, filler byte), as the
 * asserted ranges show. Dialog steps are queued with UI.Then in the order the forms appear, and
 * each form shown by ShowDialog runs its queued callback while the call is blocked.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace Visual_CCS.Tests
{
    [TestFixture]
    public class NewProjectTests
    {
        static string Text(Form form, string field)
        {
            return UI.Get<TextBox>(form, field).Text;
        }

        [Test]
        public void NewProjectFromTheMainWindowGetsTheRecommendedRange()
        {
            string dir = UI.TempDir();
            // One run of 0x8000 bytes of 0xFF at 0x40000, so the recommended range is $40000 to
            // $40000 + $8000 = $48000.
            string rom = UI.MakeRom(dir, 0x40000, 0x8000, 0xFF);
            MainForm main = new MainForm();
            UI.Then("NewProjectForm", f =>
            {
                // The slash stays in the name, but the file is saved as MyGame.pkproj beside the
                // ROM.
                UI.Get<TextBox>(f, "txtProjectName").Text = "My/Game";
                UI.Get<TextBox>(f, "txtOutputFile").Text = rom;
                Assert.AreEqual("$40000", Text(f, "txtOutputStart"));
                Assert.AreEqual("$48000", Text(f, "txtOutputEnd"));
                Assert.IsTrue(UI.Get<Button>(f, "OK").Enabled);
                UI.Click(f, "OK");
            });
            UI.Get<ToolStripMenuItem>(main, "newProjectMenuItem").PerformClick();
            UI.Done();
            main.Dispose();

            Project saved = Project.FromFile(Path.Combine(dir, "MyGame.pkproj"));
            Assert.AreEqual("My/Game", saved.Name);
            Assert.AreEqual(rom, saved.OutputFile);
            Assert.AreEqual(0x40000, saved.OutputStart);
            Assert.AreEqual(0x48000, saved.OutputEnd);
        }

        [Test]
        public void MissingRomWarnsAndTypedAddressesAreKept()
        {
            string dir = UI.TempDir();
            string rom = UI.MakeRom(dir, 0x40000, 0x8000, 0x00);
            NewProjectForm form = new NewProjectForm();
            UI.Then("NewProjectForm", f =>
            {
                UI.Get<TextBox>(f, "txtProjectName").Text = "Game";
                UI.Get<TextBox>(f, "txtOutputFile").Text = Path.Combine(dir, "missing.smc");
                // While the output file does not exist, the warning shows and OK is disabled.
                Assert.IsTrue(UI.Get<Label>(f, "WarningLabel").Visible);
                Assert.IsFalse(UI.Get<Button>(f, "OK").Enabled);
                UI.Get<TextBox>(f, "txtOutputFile").Text = rom;
                Assert.IsFalse(UI.Get<Label>(f, "WarningLabel").Visible);
                // A typed end replaces the recommended $48000, and the form's OutputEnd is parsed
                // from it.
                UI.Get<TextBox>(f, "txtOutputEnd").Text = "$44000";
                UI.Click(f, "OK");
            });
            Assert.AreEqual(DialogResult.OK, form.ShowDialog());
            UI.Done();
            Assert.AreEqual(0x40000, form.OutputStart);
            Assert.AreEqual(0x44000, form.OutputEnd);
        }

        [Test]
        public void AClickOnTheMapSelectsTheUnusedRunUnderIt()
        {
            // Two free runs: 0x8000 bytes of 0xFF at 0x40000 and 0x1000 bytes of 0x00 at 0xC0000.
            // The longer run is recommended first, so the map opens at $40000.
            string rom = UI.MakeRom(UI.TempDir(), 0x40000, 0x8000, 0xFF, 0xC0000, 0x1000, 0x00);
            NewProjectForm form = new NewProjectForm();
            UI.Then("NewProjectForm", f =>
            {
                UI.Get<TextBox>(f, "txtProjectName").Text = "Game";
                UI.Get<TextBox>(f, "txtOutputFile").Text = rom;
                // RangeButton opens the map form, so the second callback runs inside this click.
                // OK there copies the chosen range back into the new-project fields.
                UI.Click(f, "RangeButton");
                Assert.AreEqual("$C0000", Text(f, "txtOutputStart"));
                Assert.AreEqual("$C1000", Text(f, "txtOutputEnd"));
                UI.Click(f, "Cancel");
            });
            // 1 MiB on a 512 by 256 map is 8 bytes a pixel: offset 0xC0800 is row 192, column 256.
            UI.Then("RangeSelectionForm", f =>
            {
                Assert.AreEqual("$40000", Text(f, "txtStart"));
                UI.Invoke(f, "mapBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 256, 192, 0));
                // Offset 0 lies in no free run, so this click leaves the $C0000 selection in
                // place.
                UI.Invoke(f, "mapBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.AreEqual("$C0000", Text(f, "txtStart"));
                Assert.AreEqual("$C1000", Text(f, "txtEnd"));
                UI.Click(f, "OK");
            });
            form.ShowDialog();
            UI.Done();
        }

        [Test]
        public void MapperRecommendsTheLongestRunOfEitherFillerAndThrowsOnAnUnreadableFile()
        {
            PKRomMapper mapper = new PKRomMapper();
            mapper.RomFile = UI.MakeRom(UI.TempDir(), 0x10000, 0x2000, 0xFF, 0x20000, 0x3000, 0x00, 0x30000, 0x80, 0x00);
            int length;
            // Three runs are written, but the 0x80-byte run at 0x30000 is not among the ranges
            // found.
            Assert.AreEqual(2, mapper.FindUnusedRanges(out length).Count);
            PKRomMapper.Range range = mapper.FindRecommendedRange();
            // Zero filler counts as free space too: 0x3000 bytes of 0x00 beat 0x2000 bytes of
            // 0xFF.
            Assert.AreEqual(0x20000, range.Start);
            Assert.AreEqual(0x3000, range.Length);

            mapper.RomFile = UI.MakeRom(UI.TempDir(), 0x10000, 0x4000, 0xFF, 0x20000, 0x3000, 0x00);
            // With the 0xFF run now 0x4000 long, it is longer than the 0x3000 run of zeros and is
            // chosen.
            Assert.AreEqual(0x10000, mapper.FindRecommendedRange().Start);

            mapper.RomFile = Path.Combine(UI.TempDir(), "missing.smc");
            Assert.Throws<FileNotFoundException>(() => mapper.FindRecommendedRange());
        }
    }
}
