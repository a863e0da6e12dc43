/*
 * Holds a build project's settings, tracks unsaved edits, turns the settings into compiler
 * arguments and saves and loads itself as XML. Every property setter except Version and Modified
 * raises the modified flag. Anything that writes through the setters, including XmlSerializer
 * during a load, therefore marks the project dirty, and Initialize, Save and FromFile clear the
 * flag afterward. GetCommandLine reads the same fields the property grid edits, so edits show up
 * at once in CommandLine and CommandLineArgs. FromFile upgrades version 100 files to the current
 * format and rejects any other version.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.IO;

namespace Visual_CCS
{
    public class Project
    {
        /// <summary>
        /// Current file format number, stamped into new projects and compared against loaded files
        /// by FromFile.
        /// </summary>
        const int VERSION = 110;
        int version;
        string name;
        List<string> codeFiles;
        string romFile;
        int outputStart;
        int outputEnd;
        bool noStdLibs;
        List<string> libFiles;
        string summaryFile;
        bool noReset;
        string author;
        string description;
        bool printCode;
        bool printRT;
        bool printJumps;
        bool printAST;
        string preBuild;
        string postBuild;
        /// <summary>
        /// Dirty flag, kept out of the saved XML by the XmlIgnore on Modified.
        /// </summary>
        bool modified;

        public Project()
        {
            Initialize();
            // Assigns the field rather than Name so the project stays unmodified after Initialize
            // has cleared the flag.
            name = "<untitled>";
        }

        public Project(string name)
        {
            Initialize();
            this.name = name;
        }

        /// <summary>
        /// Sets the defaults shared by both constructors. LibraryFiles, Author and Description go
        /// through setters that raise modified, so the flag must be cleared last or a fresh project
        /// would look unsaved.
        /// </summary>
        void Initialize()
        {
            version = VERSION;
            codeFiles = new List<string>();
            LibraryFiles = new List<string>();


            Author = "(Your name here!)";
            Description = "(Brief description of this project goes here.)";
            modified = false;
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        /// <summary>
        /// This setter does not touch modified, so FromFile can restamp the version while
        /// upgrading. XmlSerializer builds the object through the parameterless constructor, so a
        /// file with no Version element keeps 110 from Initialize.
        /// </summary>
        [Browsable(false)]
        public int Version
        {
            get { return version; }
            set { version = value; }
        }

        [DisplayName("Project Name")]
        public string Name
        {
            get { return name; }
            set { name = value; modified = true;}
        }

        [Category("Meta"),
         Description("Specifies the author of the project.")]
        public string Author
        {
            get { return author; }
            set { author = value; modified = true; }
        }

        [Category("Meta")]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [Description("A brief description of the project.")]
        public string Description
        {
            get { return description; }
            set { description = value; modified = true; }
        }

        [Browsable(false)]
        [DisplayName("Output File")]
        public string OutputFile
        {
            get { return romFile; }
            set { romFile = value; modified = true;}
        }

        [Browsable(false)]
        public int OutputStart
        {
            get { return outputStart; }
            set { outputStart = value; modified = true;}
        }

        [Browsable(false)]
        public int OutputEnd
        {
            get { return outputEnd; }
            set { outputEnd = value; modified = true; }
        }

        
        [DisplayName("Generate Summary File"),
         Description("Specifies the name of the compilation summary file to generate. " +
                     "This file contains information like total space used, " +
                     "module fragmentation, and a listing of label addresses. No file " +
                     "will be generated if this property is blank.")]
        public string SummaryFile
        {
            get { return summaryFile; }
            set { summaryFile = value; modified = true; }
        }

        /// <summary>
        /// Replacing the list marks the project dirty, but adding to or removing from the returned
        /// list does not.
        /// </summary>
        [Browsable(false)]
        public List<string> Files
        {
            get { return codeFiles; }
            set {
                codeFiles = value;
                modified = true;
            }
        }

        [Browsable(false)]
        public List<string> LibraryFiles
        {
            get { return libFiles; }
            set
            {
                libFiles = value;
                modified = true;
            }
        }

        [XmlIgnore]
        [Category("Libraries"),
         DisplayName("Additional Libraries"),
         Description("Specifies additional library files to be included with this project. " +
                     "Separate file names with spaces. "+
                     "The symbols defined in library files are made available in the default "+
                     "scope of all other files.")]
        public string AdditionalLibraries
        {
            // Appends a space after each entry, so [a.ccs, b.ccs] gives "a.ccs b.ccs " and an
            // empty list gives "".
            get
            {
                string result = "";
                foreach (string file in LibraryFiles)
                {
                    result = result + file + " ";
                }

                return result;
            }
            set
            {
                // Empties the existing list in place rather than replacing it, so the same list
                // object keeps being used.
                LibraryFiles.Clear();
                // Splits on single spaces, so runs of spaces yield empty pieces that the length
                // check drops: "  a.ccs  b.ccs " becomes [a.ccs, b.ccs]. A name containing a space
                // becomes two entries.
                string[] files = value.Trim().Split(" ".ToCharArray());
                foreach (string file in files)
                {
                    if (file.Length > 0)
                        LibraryFiles.Add(file);
                }

                modified = true;
            }
        }

        [Category("Libraries"),
        DisplayName("No Standard Libraries"),
        Description("If this property is set to True, the standard " +
                    "libraries will not be included when building " +
                    "this project.")]
        public bool NoStandardLibs
        {
            get { return noStdLibs; }
            set { noStdLibs = value; modified = true; }
        }



        [DisplayName("Print Root Tables"),
         Category("Output"),
         Description("If this property is set to True, a listing of the root " +
                     "symbol table will be output for each module.")]
        public bool PrintRootTables
        {
            get { return printRT; }
            set { printRT = value; modified = true; }
        }

        [DisplayName("Print Jump Tables"),
         Category("Output"),
         Description("If this property is set to True, a listing of label addresses " +
                     "will be output for each module.")]
        public bool PrintJumpTables
        {
            get { return printJumps; }
            set { printJumps = value; modified = true; }
        }

        [DisplayName("Print Compiled Code"),
         Category("Output"),
         Description("If this property is set to True, a listing of all compiled code " +
                     "will be output for each module.")]
        public bool PrintCode
        {
            get { return printCode; }
            set { printCode = value; modified = true; }
        }

        [DisplayName("Print AST"),
         Category("Output"),
         Description("If this property is set to true, a formatted representation of the " +
                     "abstract syntax tree will be output for each module.")]
        public bool PrintAST
        {
            get { return printAST; }
            set { printAST = value; modified = true; }
        }

        [Description("If set to true, no \"reset\" file will be generated for the project, " +
                     "and the target ROM will not be refreshed before compilation. Note " + 
                     "that this option will play silly buggers with the range finder.")]
        public bool NoReset
        {
            get { return noReset; }
            set { noReset = value; modified = true; }
        }


        [DisplayName("Pre-build command line"),
         Description("A command line to be executed before beginning compilation.")]
        public string PreBuildStep
        {
            get { return preBuild; }
            set { preBuild = value; modified = true; }
        }

        [DisplayName("Post-build command line"),
         Description("A command line to be executed immediately after compiling the project.")]
        public string PostBuildStep
        {
            get { return postBuild; }
            set { postBuild = value; modified = true; }
        }

        [DisplayName("Command Line")]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [Description("The command line that will be used to build this project.")]
        [XmlIgnore]
        public string CommandLine
        {
            // Prefixes the compiler executable name for display; CommandLineArgs returns the same
            // text without it.
            get { return "ccc " + GetCommandLine(); }
        }

        [Browsable(false)]
        [XmlIgnore]
        public string CommandLineArgs
        {
            get { return GetCommandLine(); }
        }

        /// <summary>
        /// Builds the argument string in a fixed order: output file and range, the optional
        /// summary, flags, one -l option per library, the source files, and finally --verbose. Any
        /// path containing a space is wrapped in double quotes; other paths are left bare.
        /// </summary>
        public string GetCommandLine()
        {
            string result = "";
           
            string outputFile = OutputFile;
            if (outputFile.Contains(" "))
                outputFile = "\"" + outputFile + "\"";

            // The X format writes uppercase hex with no prefix, so outputStart 3146240 and
            // outputEnd 3211263 give "--start 300200 --end 30FFFF".
            result += String.Format("-o {0} --start {1:X} --end {2:X} ", outputFile, outputStart, outputEnd);
            
            if (!String.IsNullOrEmpty(SummaryFile))
            {
                string sFile = SummaryFile;
                if (SummaryFile.Contains(" "))
                    sFile = "\"" + SummaryFile + "\"";

                result += String.Format("--summary {0} ", sFile);
            }
            

            // Each flag is padded with spaces on both sides so it stays a separate token whatever
            // came before; the doubled spaces are left in the result.
            if (NoReset)
            {
                result += " --no-reset ";
            }

            if (NoStandardLibs)
            {
                result += " --nostdlibs ";
            }

            if (PrintRootTables)
            {
                result += " --printRT ";
            }

            if (PrintJumpTables)
            {
                result += " --printJumps ";
            }

            if (PrintAST)
            {
                result += " --printAST ";
            }

            if (PrintCode)
            {
                result += " --printCode ";
            }

            // Libraries come before source files, each as its own -l option, in list order.
            foreach (string libFile in LibraryFiles)
            {
                string lFile = libFile;
                if (libFile.Contains(" "))
                    lFile = "\"" + libFile + "\"";

                result += String.Format(" -l {0} ", lFile);
            }

            foreach (string codeFile in Files)
            {
                string cFile = codeFile;
                if (codeFile.Contains(" "))
                    cFile = "\"" + codeFile + "\"";

                result += String.Format(" {0} ", cFile);
            }

            result += " --verbose";

            return result;
        }
        /// <summary>
        /// FileMode.Create overwrites any existing file. The modified flag is cleared only after
        /// serialization completes.
        /// </summary>
        public void Save(string filename)
        {
            try
            {
                using (Stream iStream = File.Open(filename, FileMode.Create))
                {
                    XmlSerializer xSer = new XmlSerializer(this.GetType());
                    xSer.Serialize(iStream, this);
                }
                modified = false;
            }
            catch (Exception e)
            {
                // On any failure the flag stays set, and the error is rethrown carrying only the
                // project name and the inner message.
                throw new Exception("Could not save project '" + this.Name + "':\n\n" + e.Message);
            }

        }

        /// <summary>
        /// Deserializes a project, then reconciles its version: 110 is accepted as is, 100 is
        /// upgraded, and anything else throws. Every failure, including the version check, reaches
        /// the caller as one exception carrying the inner message.
        /// </summary>
        public static Project FromFile(string filename)
        {
            Project result = null;
            try
            {
                using (Stream iStream = File.OpenRead(filename))
                {
                    XmlSerializer xDez = new XmlSerializer(typeof(Project));
                    result = xDez.Deserialize(iStream) as Project;

                    if (result.Version != VERSION)
                    {
                        // Version 100 files lack the later settings, so defaults are filled in
                        // before the version is restamped to VERSION.
                        if (result.Version == 100)
                        {
                            result.NoReset = false;
                            result.PreBuildStep = "";
                            result.PostBuildStep = "";
                            result.Version = VERSION;
                        }
                        else
                            throw new Exception("Project has unrecognized version '" + result.Version + "'; expected version 100 or 110.");
                    }
                }
                // Deserialization runs the setters, which set modified; a just-loaded project must
                // start clean.
                result.modified = false;
            }
            catch (Exception e)
            {
                throw new Exception("Could not load project file:\n\n" + e.Message);
            }

            return result;
        }


    }
}
