/*
 * NUnit tests of the options dialog, the PKToolTip wrapper and how the application settings
 * persist. SetUp saves known values so every test starts from the same stored state. Tests then
 * check the dialog's effect by reloading from disk, or by creating fresh settings objects with
 * UI.NewSettings. The last test resets the configuration and runs Program.Main to see setup start
 * again.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace Visual_CCS.Tests
{
    [TestFixture]
    public class OptionsTests
    {
        [SetUp]
        public void KnownSettings()
        {
            UI.Settings["Setup"] = true;
            UI.Settings["TextEditorPath"] = "/usr/bin/editor";
            UI.Settings["ShowToolTips"] = true;
            UI.Settings.Save();
        }

        [Test]
        public void CancelPutsBackWhatTheUserChanged()
        {
            UI.Then("OptionsForm", f =>
            {
                UI.Get<TextBox>(f, "TextEditorPath").Text = "/opt/other";
                UI.Get<CheckBox>(f, "checkShowToolTips").Checked = false;
                // Edits take effect on the shared settings while the dialog is still open, and
                // unchecking the box turns the form's tips off at once. Cancel has to put both
                // back.
                Assert.AreEqual("/opt/other", UI.Settings["TextEditorPath"]);
                Assert.IsFalse(UI.Get<PKToolTip>(f, "ToolTips").Active);
                UI.Click(f, "Cancel");
            });
            new OptionsForm().ShowDialog();
            UI.Done();
            Assert.AreEqual("/usr/bin/editor", UI.Settings["TextEditorPath"]);
            Assert.IsTrue((bool)UI.Settings["ShowToolTips"]);
        }

        [Test]
        public void TipsTakeTheSharedSettingsWheneverTheyAreMade()
        {
            // The Reset button's tip is made after the designer sets the shared settings.
            OptionsForm form = new OptionsForm();
            // PKToolTip keeps one ToolTip per control, in its tooltips dictionary, so each
            // control's own tip is checked here.
            ToolTip reset = UI.Get<Dictionary<Control, ToolTip>>(UI.Get<PKToolTip>(form, "ToolTips"), "tooltips")[UI.Get<Button>(form, "ResetButton")];
            Assert.IsTrue(reset.IsBalloon);
            Assert.AreEqual(250, reset.InitialDelay);
            form.Dispose();

            // Active is never set here, so the tips stay active as a ToolTip's do.
            PKToolTip tips = new PKToolTip();
            Button button = new Button();
            tips.SetToolTip(button, "Tip");
            tips.IsBalloon = true;
            Assert.IsTrue(UI.Get<Dictionary<Control, ToolTip>>(tips, "tooltips")[button].Active);
        }

        [Test]
        public void OkKeepsTheEditorAfterARestart()
        {
            UI.Then("OptionsForm", f =>
            {
                // The dialog opens on the General Preferences tab.
                Assert.AreEqual("General Preferences", UI.Get<FarsiLibrary.Win.FATabStrip>(f, "TabStrip").SelectedItem.Title);
                UI.Get<TextBox>(f, "TextEditorPath").Text = "/opt/kept";
                UI.Click(f, "OK");
            });
            new OptionsForm().ShowDialog();
            UI.Done();
            // The in-memory value is overwritten and then reloaded from disk, so the check passes
            // only if OK saved the path.
            UI.Settings["TextEditorPath"] = "changed in memory";
            UI.Settings.Reload();
            Assert.AreEqual("/opt/kept", UI.Settings["TextEditorPath"]);
        }

        [Test]
        public void SettingsSavedInOneRunAreReadInTheNext()
        {
            string saved = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Deletes every user.config under local application data that holds these settings,
            // found by the settings class name, so the first object starts from the defaults.
            foreach (string file in Directory.GetFiles(saved, "user.config", SearchOption.AllDirectories))
                if (File.ReadAllText(file).Contains("Visual_CCS.Properties.Settings"))
                    File.Delete(file);
            ApplicationSettingsBase first = UI.NewSettings();
            first["Setup"] = false;
            first.Save();
            ApplicationSettingsBase next = UI.NewSettings();
            Assert.IsFalse((bool)next["Setup"]);
            // A value never saved keeps its default.
            Assert.AreEqual("\"$file\"", next["TextEditorArgs"]);
        }

        [Test]
        public void ResetConfigurationBringsSetupBackAtTheNextStart()
        {
            // Reset asks for confirmation first. After Yes, the reloaded settings show the
            // defaults: an empty editor path and "$file" for the emulator.
            UI.Then("OptionsForm", f => UI.Click(f, "ResetButton"));
            UI.Then("MessageBoxForm", UI.Answer("Yes"));
            new OptionsForm().ShowDialog();
            UI.Done();
            UI.Settings.Reload();
            Assert.AreEqual("", UI.Settings["TextEditorPath"]);
            Assert.AreEqual("\"$file\"", UI.Settings["EmulatorArgs"]);

            // The reset clears Setup, so Program.Main opens the setup dialog again, and the queued
            // callback closes it.
            UI.Then("SetupForm", f => f.Close());
            Program.Main(new string[0]);
            UI.Done();
        }
    }
}
