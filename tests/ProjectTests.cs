/*
 * NUnit tests of the Project model without any forms: loading older or unknown file versions, how
 * Modified is kept, how the compiler command line is built and how the library list is split.
 * Files are written to temporary folders made by UI.TempDir.
 */
using System;
using System.IO;
using NUnit.Framework;

namespace Visual_CCS.Tests
{
    [TestFixture]
    public class ProjectTests
    {
        /// <summary>
        /// The argument begins inside the Version element, so callers supply the version number,
        /// the closing tag and any further elements.
        /// </summary>
        static string Write(string xml)
        {
            string path = Path.Combine(UI.TempDir(), "old.pkproj");
            File.WriteAllText(path, "<?xml version=\"1.0\"?><Project><Version>" + xml + "</Project>");
            return path;
        }

        [Test]
        public void Version100IsUpgradedAndAnUnknownVersionRefused()
        {
            // A version 100 file is raised to 110 on load. A step it lacks defaults to an empty
            // string, and the upgrade does not mark the project modified.
            Project old = Project.FromFile(Write("100</Version><Name>Old</Name><OutputFile>a.smc</OutputFile>"));
            Assert.AreEqual(110, old.Version);
            Assert.AreEqual("Old", old.Name);
            Assert.AreEqual("", old.PreBuildStep);
            Assert.IsFalse(old.Modified);

            // An unknown version throws a plain Exception whose message names the version read.
            Exception refused = Assert.Throws<Exception>(() => Project.FromFile(Write("120</Version>")));
            StringAssert.Contains("unrecognized version '120'", refused.Message);
        }

        [Test]
        public void ModifiedFollowsChangesAndClearsOnSaveAndLoad()
        {
            Project project = new Project("Game");
            Assert.IsFalse(project.Modified);
            // Setting any property marks the project modified. Save and FromFile both leave it
            // clear.
            project.NoReset = true;
            Assert.IsTrue(project.Modified);
            string path = Path.Combine(UI.TempDir(), "game.pkproj");
            project.Save(path);
            Assert.IsFalse(project.Modified);
            Project loaded = Project.FromFile(path);
            Assert.IsFalse(loaded.Modified);
            Assert.IsTrue(loaded.NoReset);

            // A project that another program holds open for reading still loads.
            using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                Assert.IsTrue(Project.FromFile(path).NoReset);
        }

        [Test]
        public void CommandLineHasTheSwitchesAndQuotesNamesWithSpaces()
        {
            Project project = new Project("Game");
            project.OutputFile = "my rom.smc";
            project.OutputStart = 0x300000;
            project.OutputEnd = 0x310000;
            project.SummaryFile = "sum.txt";
            project.NoReset = project.NoStandardLibs = project.PrintRootTables = true;
            project.PrintJumpTables = project.PrintAST = project.PrintCode = true;
            project.LibraryFiles.Add("a lib.ccs");
            project.Files.Add("x.ccs");
            project.Files.Add("y z.ccs");
            // Addresses are written in hex with no prefix, and names holding a space are quoted.
            // Each flag and file carries its own surrounding spaces, which gives the double
            // spaces. --verbose always comes last.
            Assert.AreEqual("ccc -o \"my rom.smc\" --start 300000 --end 310000 --summary sum.txt " +
                " --no-reset  --nostdlibs  --printRT  --printJumps  --printAST  --printCode " +
                " -l \"a lib.ccs\"  x.ccs  \"y z.ccs\"  --verbose", project.CommandLine);

            // CommandLine is "ccc " followed by CommandLineArgs. With no summary file there is no
            // --summary, start and end are still written as 0, and two spaces come before
            // --verbose.
            project = new Project("Game");
            project.OutputFile = "rom.smc";
            Assert.AreEqual("-o rom.smc --start 0 --end 0  --verbose", project.CommandLineArgs);
        }

        [Test]
        public void AdditionalLibrariesSplitOnSpaces()
        {
            Project project = new Project("Game");
            // Runs of spaces split the text into two names and no empty entries. Reading it back
            // joins the names with a space after each.
            project.AdditionalLibraries = "  a.ccs   b.ccs ";
            CollectionAssert.AreEqual(new[] { "a.ccs", "b.ccs" }, project.LibraryFiles);
            Assert.AreEqual("a.ccs b.ccs ", project.AdditionalLibraries);
            Assert.IsTrue(project.Modified);
        }
    }
}
