/*
 * Copies chosen application data (configuration, database, logs, weather files, images) into a zip
 * archive on the desktop, and imports such an archive into per-profile folders or deletes those
 * folders. The export handler adds Xceed ZippedFile and ZippedFolder entries to one destination
 * file and then lists what the archive holds. Import and delete share importAndDeleteProfile: it
 * validates input, works out the per-profile folders with profileAdjustPath2, shows existing
 * folders and asks before deleting them, then stops (delete) or creates the folders, extracts the
 * archive and rewrites the paths in the imported config. The checkboxes, the profile name and
 * archive path boxes, the status labels, and the static frmWeatherData.ProfileName and sappConfig
 * are the state these steps share.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xceed.FileSystem;
using Xceed.Zip;

namespace WeatherReport
{
    public partial class frmPackage : Form
    {
        /// <summary>
        /// The profile name box starts with the active profile name from frmWeatherData when that
        /// is non-empty. Otherwise it takes the customer name read from the config table, or an
        /// empty string when that lookup returns null, so the user can export at once under a
        /// sensible name.
        /// </summary>
        public frmPackage()
        {
            InitializeComponent();

            // decide a default profile name
            if ((frmWeatherData.ProfileName != null) && (!frmWeatherData.ProfileName.Equals("")))
                tbProfileName.Text = frmWeatherData.ProfileName;
            else
                tbProfileName.Text = (DataBeans.Db_Config_Tbl.getCustNameFromTable() == null) ? "" : DataBeans.Db_Config_Tbl.getCustNameFromTable();
        }

        /// <summary>
        /// Export handler. It checks the inputs, picks the archive name and extension, and asks
        /// before replacing an existing file. It then adds each selected element to the archive,
        /// sets a status label per element, and writes a summary of the archive's contents into the
        /// results box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // export all available user data to a file

            // always export configs
            cbIncludeConfig.Checked = true;

            // clear existing text, graphics, and progress messages
            richTextBox1.Text = "";
            richTextBox1.Clear();

            // Blanks every status label so the labels show only the results of this run, not those
            // left over from an earlier export or import.
            clearAllStatusMessages();

            // require some profile elements to import
            if (!areAnyProfileElementsSelected())
            {
                string message = "Please select some profile elements to import.";
                string caption = "Profile export - nothing to do";
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
                return;
            }

            // An empty name would produce an archive called only by its extension, so the export
            // stops here before anything is written.
            if (tbProfileName.Text.Equals(""))
            {
                string message = "Please set a profile name to export to.";
                string caption = "Profile export - missing profile name";
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }
            // Checked after the empty test, so an invalid name always gets its own warning.
            // Nothing has been created on disk when the method returns here.
            if (!FormUtility.Utility.IsFilenameValid(tbProfileName.Text))
            {
                string message = "Please set profile name to a valid file name (no unusual characters).";
                string caption = "Profile export - invalid profile name";
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            // place the zip file onto the desktop
            string exportPath = tbProfileName.Text;
            // The extension is compared in lower case and appended only when it differs. With the
            // .profile option, "SiteA" becomes "SiteA.profile", "SiteA.PROFILE" stays as it is,
            // and "SiteA.zip" becomes "SiteA.zip.profile".
            string currentExtension = System.IO.Path.GetExtension(exportPath).ToLower();
            DiskFolder sourcePath;
            string requiredExtension = ".zip";
            if (rbProfileExtension.Checked)
                requiredExtension = ".profile";

            if (!currentExtension.Equals(requiredExtension))
            {
                exportPath += requiredExtension;
            }

            // set the destination, where all export files will be added
            Environment.SpecialFolder destFolder = Environment.SpecialFolder.Desktop;
            // The archive file object points at the desktop folder joined with the adjusted name.
            // Nothing is written until the first entry is copied in.
            AbstractFile destFile = new Xceed.FileSystem.DiskFolder(Environment.GetFolderPath(destFolder)).GetFile(exportPath);

            // verify overwrite of existing file if required
            DialogResult msgResult;
            // On Yes the old file is deleted so the archive starts empty and holds no stale
            // entries. On No the method returns and leaves both the file and the status labels
            // untouched.
            if (destFile.Exists)
            {
                string message = string.Format("The {0} file allready exists, Do you wish to replace it?", destFile);
                string caption = "Profile export - Overwrite existing file?";

                msgResult = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (msgResult == DialogResult.Yes)
                    destFile.Delete();
                else
                    return;
            }

            // indicate start
            richTextBox1.Text = string.Format("Exporting selected user data to {0}\n", destFile.Name);

            // All ZippedFile and ZippedFolder objects below are built on the same destFile, so
            // each copy adds an entry to this archive. This object is used later only to count and
            // list its files.
            ZipArchive archive = new ZipArchive(destFile);
            #region db config file - export
            // cbIncludeConfig was forced on at the start of the method, so this block runs on
            // every export that gets past the checks.
            if (cbIncludeAll.Checked || cbIncludeConfig.Checked)
            {
                // export the db_config_ table - copy of config file without db passwords
                string savedPassword = "";
                // configLoaded limits the later restore to the case where the load succeeded, so a
                // failed load never causes a blank config to be saved.
                bool configLoaded = false;
                WeatherReportConfig tempConfig = new WeatherReportConfig();
                // authenticationPassword is blanked and the config re-saved before the file is
                // copied. The value is kept in savedPassword so it can be written back once the
                // copy is done.
                if (WeatherReportConfig.LoadFromNewConfig(ref tempConfig, null))
                {
                    savedPassword = tempConfig.authenticationPassword;
                    configLoaded = true;
                    tempConfig.authenticationPassword = "";
                    WeatherReportConfig.SaveToNewConfig(tempConfig, null);
                }

                Environment.SpecialFolder myDocuments = Environment.SpecialFolder.Personal;
                string pathToConfigFolder;
                // The active profile keeps its config under config\profiles\<name> in the user's
                // documents tree. With no profile the base config folder is used.
                if ((frmWeatherData.ProfileName != null) && (!frmWeatherData.ProfileName.Equals("")))
                    pathToConfigFolder =  Environment.GetFolderPath(myDocuments) + "\\Valnetra\\Sentinel WMS\\config\\profiles\\" + frmWeatherData.ProfileName;
                else
                    pathToConfigFolder = Environment.GetFolderPath(myDocuments) + "\\Valnetra\\Sentinel WMS\\config";
                // When the config file is missing, only the status label changes and no config
                // entry is added to the archive.
                if (System.IO.File.Exists(pathToConfigFolder + "\\SentinelWMS_config.cfg"))
                {
                    DiskFile temp = new DiskFile(pathToConfigFolder + "\\SentinelWMS_config.cfg");
                    // The archive entry path is \config\ plus the file name. The import side reads
                    // from this same \config folder.
                    ZippedFile dest = new ZippedFile(destFile, "\\config\\" + temp.Name);
                    temp.CopyTo(dest, true);
                    lblConfigStatus.Text = string.Format("exported file {0}", temp.Name) ;
                }
                else
                    lblConfigStatus.Text = "nothing to export";

                // restore config authentication
                if (configLoaded)
                {
                    // Writes the saved password back and saves again. This runs whether or not a
                    // config file was found to copy.
                    tempConfig.authenticationPassword = savedPassword;
                    WeatherReportConfig.SaveToNewConfig(tempConfig, null);
                }
            }
            #endregion

            #region db - export
            if (cbIncludeAll.Checked || cbIncludeDatabase.Checked)
            {
                // The database is one file named by sappConfig.primaryDatabasePath. It is stored
                // under \database\ by its bare file name, so its folder on disk is not kept.
                if (System.IO.File.Exists(frmWeatherData.sappConfig.primaryDatabasePath))
                {
                    DiskFile temp = new Xceed.FileSystem.DiskFile(frmWeatherData.sappConfig.primaryDatabasePath);
                    ZippedFile dest = new ZippedFile(destFile, "\\database\\" + temp.Name);
                    temp.CopyTo(dest, true);
                    lblDatabaseStatus.Text = string.Format("exported file {0}", temp.Name);
                }
                else
                    lblDatabaseStatus.Text = "nothing to export";
            }
            #endregion

            #region logs - export
            if (cbIncludeAll.Checked || cbIncludeLogs.Checked)
            {
                // The log folder from sappConfig is used as it stands. When it does not exist, no
                // logs entry is added and the log status label stays blank.
                if (System.IO.Directory.Exists(frmWeatherData.sappConfig.logPath))
                {
                    sourcePath = new Xceed.FileSystem.DiskFolder(frmWeatherData.sappConfig.logPath);
                    // The logs folder inside the archive is created as files are copied into it.
                    // If no file matches a filter, dest1.Exists stays false below.
                    ZippedFolder dest1 = new ZippedFolder(destFile, "logs");

                    // this filters file types: .doc .rtf .txt
                    sourcePath.CopyFilesTo(dest1, false, true, "*.doc");
                    // Each CopyFilesTo call copies the top-level files that match one wildcard,
                    // replacing entries of the same name. The three extensions are therefore added
                    // in three separate passes.
                    sourcePath.CopyFilesTo(dest1, false, true, "*.rtf");
                    sourcePath.CopyFilesTo(dest1, false, true, "*.txt");

                    if (dest1.Exists)
                    {
                        // GetFiles(true) counts files recursively in the zipped folder. The label
                        // is written only when at least one file matched a filter.
                        Int32 nFiles = dest1.GetFiles(true).GetLength(0);
                        if (nFiles > 0)
                            lblLogStatus.Text = string.Format("exported {0} filtered files from folder {1}", nFiles, sourcePath.Name);
                    }
                    else
                        lblLogStatus.Text = "nothing to export";
                }
            }
            #endregion

            #region maps - export
            // Background, logo and maps are handled as one element, and they share lblImageStatus.
            // Each part that copies something appends a line to the label.
            if (cbIncludeAll.Checked || cbIncludeMaps.Checked)
            {
                // anyCopied records whether any of the three parts added a file, so the single
                // "nothing to export" message appears only when all three came up empty.
                bool anyCopied = false;
                lblImageStatus.Text = "";
                // include background and logo
                if (System.IO.File.Exists(frmWeatherData.sappConfig.backgroundImagePath))
                {
                    DiskFile temp = new Xceed.FileSystem.DiskFile(frmWeatherData.sappConfig.backgroundImagePath);
                    // The background image goes under images\background by its file name. The
                    // import reads the matching \images\background folder.
                    ZippedFile dest = new ZippedFile(destFile, "images\\background\\" + temp.Name);
                    temp.CopyTo(dest, true);
                    lblImageStatus.Text += string.Format("exported file {0}\n", temp.Name);
                    anyCopied = true;
                }
                    
                if (System.IO.File.Exists(frmWeatherData.sappConfig.logoPath))
                {
                    DiskFile temp = new Xceed.FileSystem.DiskFile(frmWeatherData.sappConfig.logoPath);
                    // The logo goes under images\watermark. On import, a single file in this
                    // folder becomes the profile's logo path.
                    ZippedFile dest = new ZippedFile(destFile, "images\\watermark\\" + temp.Name);
                    temp.CopyTo(dest, true);
                    lblImageStatus.Text += string.Format("exported file {0}\n", temp.Name);
                    anyCopied = true;
                }

                // Maps come from the whole map folder, filtered by image extension, and are placed
                // in images\maps.
                if (System.IO.Directory.Exists(frmWeatherData.sappConfig.mapPath))
                {
                    sourcePath = new Xceed.FileSystem.DiskFolder(frmWeatherData.sappConfig.mapPath);
                    ZippedFolder dest2 = new ZippedFolder(destFile, "images\\maps");

                    // this filters file types: .jpeg .jpg .bmp .gif
                    sourcePath.CopyFilesTo(dest2, false, true, "*.jpeg");
                    // Both .jpeg and .jpg are listed, because each filter matches only its own
                    // spelling. A file is copied once for each filter it matches.
                    sourcePath.CopyFilesTo(dest2, false, true, "*.jpg");
                    sourcePath.CopyFilesTo(dest2, false, true, "*.bmp");
                    sourcePath.CopyFilesTo(dest2, false, true, "*.gif");

                    if (dest2.Exists)
                    {
                        Int32 nFiles = dest2.GetFiles(true).GetLength(0);
                        if (nFiles > 0)
                        {
                            lblImageStatus.Text += string.Format("exported {0} filtered files from folder {1}", nFiles, sourcePath.Name);
                            anyCopied = true;
                        }
                    }
                }

                // This replaces any text set above only when none of the three parts copied a
                // file.
                if (!anyCopied)
                    lblImageStatus.Text = "nothing to export";
            }
            #endregion

            #region weatherdata - export
            // The weather folder is filtered by file name: the exact RainMonitor.cfg plus three
            // data extensions, all copied to weatherData.
            if (cbIncludeAll.Checked || cbIncludeWeatherFiles.Checked)
            {
                if (System.IO.Directory.Exists(frmWeatherData.sappConfig.weatherPath))
                {
                    sourcePath = new Xceed.FileSystem.DiskFolder(frmWeatherData.sappConfig.weatherPath);
                    ZippedFolder dest = new ZippedFolder(destFile, "weatherData");

                    // this filters file types: .wsi, .rsd, .hst
                    sourcePath.CopyFilesTo(dest, false, true, "RainMonitor.cfg");

                    // these are unloaded unit data file types (not normally used, but included for completeness)
                    sourcePath.CopyFilesTo(dest, false, true, "*.wsi");
                    // A separate pass runs for each extension, in the same way as the log filters.
                    sourcePath.CopyFilesTo(dest, false, true, "*.rsd");
                    sourcePath.CopyFilesTo(dest, false, true, "*.hst");

                    if (dest.Exists)
                    {
                        Int32 nFiles = dest.GetFiles(true).GetLength(0);
                        if (nFiles > 0)
                            lblWeatherStatus.Text = string.Format("exported {0} filtered files from folder {1}", nFiles, sourcePath.Name);
                    }
                    else
                        lblWeatherStatus.Text = "nothing to export";
                }
            }
            #endregion

            // summarize complete export file contents
            AbstractFile[] allFiles = archive.GetFiles(true);
            // The count is recursive over the whole archive. An archive with no files gets a
            // single "contains no files" line instead of folder listings.
            if (allFiles.GetLength(0) > 0)
            {
                richTextBox1.Text += string.Format("The {0} file contains:\n", destFile.FullName);
                // The seven folder paths match those written above. listFolderContents skips any
                // that are missing or empty, so only folders that got files are listed.
                AbstractFolder destFolder1 = new ZippedFolder(destFile, @"\config");
                listFolderContents(destFolder1);

                destFolder1 = new ZippedFolder(destFile, @"\database");
                listFolderContents(destFolder1);

                destFolder1 = new ZippedFolder(destFile, @"\weatherData");
                listFolderContents(destFolder1);

                destFolder1 = new ZippedFolder(destFile, @"\logs");
                listFolderContents(destFolder1);

                destFolder1 = new ZippedFolder(destFile, @"\images\background");
                listFolderContents(destFolder1);

                destFolder1 = new ZippedFolder(destFile, @"\images\watermark");
                listFolderContents(destFolder1);

                destFolder1 = new ZippedFolder(destFile, @"\images\maps");
                listFolderContents(destFolder1);
            }
            else
                richTextBox1.Text += string.Format("The {0} file contains no files!\n", destFile.FullName);

            // indicate completion
            richTextBox1.Text += string.Format("Export to {0} completed.\n", destFile.Name);
        }

        /// <summary>
        /// Lists the files of one zipped or disk folder into the results box. It prints nothing at
        /// all for a folder that does not exist or holds no files.
        /// </summary>
        private void listFolderContents(AbstractFolder data)
        {
            if (data.Exists)
            {
                // Returning before the heading keeps empty folders out of the summary.
                if (data.GetFiles(true).GetLength(0) == 0)
                    return;

                richTextBox1.Text += string.Format("Contents of folder {0}:\n", data.Name);
                // GetFiles(true) also lists files in subfolders, but only each file's name is
                // printed, so their subfolder paths do not appear.
                foreach (AbstractFile temp in data.GetFiles(true))
                {
                    richTextBox1.Text += string.Format("  {0}\n", temp.Name);
                }
            }
        }

        /// <summary>
        /// Used at the start of export, import and delete so each status label reflects only the
        /// current operation.
        /// </summary>
        private void clearAllStatusMessages()
        {
            lblConfigStatus.Text = "";
            lblDatabaseStatus.Text = "";
            lblImageStatus.Text = "";
            lblLogStatus.Text = "";
            lblWeatherStatus.Text = "";
        }

        /// <summary>
        /// Writes a heading with the folder's full name, then starts the recursive listing with an
        /// indent of two spaces.
        /// </summary>
        private void DisplayTree(AbstractFolder folder)
        {
            richTextBox1.Text += string.Format("Full contents of {0}:\n", folder.FullName);
            DisplayTree(folder, 2);
        }

        // Recursive method for displaying the folder content.
        // Pass in the folder and the indent level.
        private void DisplayTree(AbstractFolder folder, int indent)
        {
            // Get all the files and sub-folders contained in the directory.
            // Do not include the sub-folder's files.
            FileSystemItem[] items = folder.GetItems(false);

            // Display all the items
            foreach (FileSystemItem item in items)
            {
                // Display indentation
                richTextBox1.Text += item.Name.PadLeft(item.Name.Length + indent) + "\n";
                // Each line goes to both the results box and the console output.
                System.Console.WriteLine(item.Name.PadLeft(item.Name.Length + indent));

                // If the item is a folder, display its content (recursive call)
                AbstractFolder subFolder = item as AbstractFolder;
                // Only items that are folders recurse, each with two more spaces. For example, a
                // root holding folder "a" with file "b.txt" prints "  a" and then "    b.txt".
                if (subFolder != null)
                {
                    DisplayTree(subFolder, indent + 2);
                }
            }
        }

        /// <summary>
        /// Opens a file picker on the desktop, where exports are written. Picking a file sets both
        /// the archive path and the profile name box.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Environment.SpecialFolder myDocuments = Environment.SpecialFolder.Desktop;

            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = Environment.GetFolderPath(myDocuments);
            // A single filter entry shows both .profile and .zip files, matching the two
            // extensions export can append.
            openFileDialog1.Filter = "(*.profile;*.zip)|*.profile;*.zip";
            openFileDialog1.FilterIndex = 1;
            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so later relative paths are not affected by browsing.
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = openFileDialog1.FileName.ToString();
                // The profile name becomes the file name without its last extension:
                // Desktop\SiteA.profile gives "SiteA". The user can still edit it before
                // importing.
                tbProfileName.Text = System.IO.Path.GetFileNameWithoutExtension(textBox1.Text);
            }
        }

        /// <summary>
        /// Check for a profile path string, and adjust it for profiles, as needed.
        /// Intended for use only on imported .profile files
        /// 
        /// Inputs:
        /// parameterUnderTest    - description string for the path being adjusted.
        /// inputURI              - full path name to a folder, or a file. Can begin with a profile string (already adjusted) or not.
        /// profileName           - profile name, if using (not using if zero length/null)
        /// suppressMessageBox    - not used
        /// stripFileName         - controls stripping filename if present from return value. False means no file name on input, and none on return
        /// 
        /// Returns             - properly adjusted path for profile
        /// </summary>
        private string profileAdjustPath2(string parameterUnderTest, string inputURI, string profileName, bool suppressMessageBox, bool stripFileName)
        {
            // possibleFileName stays empty unless inputURI names an existing file.
            string possibleFileName = "";
            // With profile name "siteA" the suffix is "\profiles\siteA". A null or empty name
            // gives an empty suffix, so only any existing profile part is removed.
            string profileFolderName  = ((profileName != null) && (!profileName.Equals(""))) ? "\\profiles\\" + profileName : "";
            bool inputIsFolder;
            int index;
            string message;
            string newPath;

            // Only a file that exists on disk is split into folder and file name. A path that does
            // not exist is treated as a folder, even if it ends in a file name.
            if (File.Exists(inputURI))
            {
                possibleFileName = Path.GetFileName(inputURI);
                newPath = Path.GetDirectoryName(inputURI);
                inputIsFolder = false;
            }
            else
            {
                possibleFileName = "";
                inputIsFolder = true;
                newPath = inputURI;
            }

            // requires no trailing slash to avoid duplicating the slash
            index = newPath.Replace('/', '\\').IndexOf(@"\profiles\");
            // The search uses backslashes but cuts the unchanged newPath; the lengths match, so
            // the index still holds. For example, existing file C:\Data\profiles\old\db.mdb with
            // profile siteA gives folder C:\Data\profiles\old, cut at index 7 to C:\Data, and the
            // return value C:\Data\profiles\siteA when stripFileName is true. C:\Logs gives
            // C:\Logs\profiles\siteA.
            if (index >= 0)
            {
                newPath = newPath.Substring(0, index);
            }

            // add the folder that identifies this profile
            return newPath + profileFolderName + (stripFileName ? "" : possibleFileName);
        }

        /// <summary>
        /// Shared by the import and delete buttons. Both check the input, find the per-profile
        /// folders, and show and delete existing folders after confirmation. Import then recreates
        /// the folders, extracts the archive and rewrites the config paths. Casting MdiParent to
        /// frmWeatherData assumes this form is an MDI child of that window.
        /// </summary>
        private void importAndDeleteProfile(bool deleteOnly)
        {
            Environment.SpecialFolder myDocuments = Environment.SpecialFolder.Personal;
            Environment.SpecialFolder myAppData = Environment.SpecialFolder.CommonApplicationData;
            string pathToConfigFolder;
            string pathToSensitiveFolder;
            string pathToNonsensitiveFolder;
            string pathToClientLogsFolder;
            string pathToEventLogsFolder;
            string pathToBackgroundFolder;
            string pathToWatermarkFolder;

            // Every target folder is tied to this name through the \profiles\<name> suffix, so
            // import and delete act only on folders of that profile.
            string currentProfileName = tbProfileName.Text;
            string profileSubPathExtension = "\\profiles\\" + currentProfileName;

            string message;
            string caption;
            DialogResult result;

            // verify before import, clear or don't clear previous contents of the existing profile name
            bool foundAnExistingDeleteWarning = false;
            // autoCorrectPath is passed as stripFileName, so the adjusted paths are folders
            // without a file name. Folder creation and deletion below rely on that.
            bool autoCorrectPath = true;
            bool quietAutoCorrect = true;
            // Each stage records a description here. Any exception caught by the outer handler is
            // reported with the last description set, which tells the user which step failed.
            string stageDescription = "";

            DirectoryInfo folder;
            FileInfo file;

            try
            {
                richTextBox1.Text = "";
                richTextBox1.Clear();
                clearAllStatusMessages();

                stageDescription = "Testing input parameters\r\n";
                // Import needs selected elements, an existing archive, and a non-empty, valid
                // profile name. Each failure shows its own message and returns before anything is
                // deleted.
                if (!deleteOnly)
                {
                    if (!areAnyProfileElementsSelected())
                    {
                        message = "Please select some profile elements to import.";
                        caption = "Profile import - nothing to do";
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The archive's existence is checked again just before extraction, because the
                    // delete step runs between this check and that one.
                    if (!System.IO.File.Exists(textBox1.Text))
                    {
                        message = "Please select a profile file to import\r\n";
                        caption = "Missing file to import";
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;        // user convenience,file is checked below, too
                    }
                    if (tbProfileName.Text.Equals(""))
                    {
                        message = "Please set a profile name to import into.";
                        caption = "Profile import - missing profile name";
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (!FormUtility.Utility.IsFilenameValid(tbProfileName.Text))
                    {
                        message = "Please set profile name to a valid folder name (no unusual characters).";
                        caption = "Profile import - invalid profile name";
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    // Delete does not need an archive file, so only the selection and the profile
                    // name are checked.
                    if (!areAnyProfileElementsSelected())
                    {
                        message = "Please select some profile elements to delete.";
                        caption = "Profile delete - nothing to do";
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (tbProfileName.Text.Equals(""))
                    {
                        message = "Please set a profile name to delete.";
                        caption = "Profile delete - missing profile name";
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (!FormUtility.Utility.IsFilenameValid(tbProfileName.Text))
                    {
                        message = "Please set profile name to a valid folder name (no unusual characters).";
                        caption = "Profile delete - invalid profile name";
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // determing path
                stageDescription = "Determing paths to import profile files into.\r\n";
                // These default folders are used when a sappConfig path is empty, and as fallbacks
                // when creating an adjusted folder throws. All but the weather folder live under
                // the user's documents.
                string defaultLogsFolder = Environment.GetFolderPath(myDocuments) + "\\Valnetra\\Sentinel WMS\\logs" + profileSubPathExtension;
                // The weather default is under the common application data folder, not the user's
                // documents.
                string defaultWeatherFolder = Environment.GetFolderPath(myAppData) + "\\Valnetra\\Sentinel WMS\\weatherData" + profileSubPathExtension;
                string defaultDatabaseFolder = Environment.GetFolderPath(myDocuments) + "\\Valnetra\\Sentinel WMS\\database" + profileSubPathExtension;
                string defaultMapsFolder = Environment.GetFolderPath(myDocuments) + "\\Valnetra\\Sentinel WMS\\images\\maps" + profileSubPathExtension;
                string defaultBackgroundFolder = Environment.GetFolderPath(myDocuments) + "\\Valnetra\\Sentinel WMS\\images\\background" + profileSubPathExtension;
                string defaultWatermarkFolder = Environment.GetFolderPath(myDocuments) + "\\Valnetra\\Sentinel WMS\\images\\watermark" + profileSubPathExtension;
                // The config folder always uses the default documents path plus the profile
                // suffix. It is never derived from sappConfig.
                pathToConfigFolder = Environment.GetFolderPath(myDocuments) + "\\Valnetra\\Sentinel WMS\\config" + profileSubPathExtension;
                // This exact name is compared later to tell whether the archive brought a config
                // file as the only file in its config folder.
                string configFile = "SentinelWMS_config.cfg";

                // verify current paths used by Sentinel WMS
                if ((frmWeatherData.sappConfig.logPath == null) || (frmWeatherData.sappConfig.logPath.Equals("")))
                    pathToClientLogsFolder = defaultLogsFolder;
                else
                    pathToClientLogsFolder = profileAdjustPath2("Log files", frmWeatherData.sappConfig.logPath, currentProfileName, quietAutoCorrect, autoCorrectPath);

                // Each target folder follows the same rule: an empty sappConfig path gives the
                // default folder, otherwise profileAdjustPath2 moves that path under
                // \profiles\<name>.
                if ((frmWeatherData.sappConfig.weatherPath == null) || (frmWeatherData.sappConfig.weatherPath.Equals("")))
                    pathToEventLogsFolder = defaultWeatherFolder;
                else
                    pathToEventLogsFolder = profileAdjustPath2("Weather data", frmWeatherData.sappConfig.weatherPath, currentProfileName, quietAutoCorrect, autoCorrectPath);

                // primaryDatabasePath names a file. When it exists, profileAdjustPath2 keeps only
                // its folder, so a database at C:\Db\main.mdb becomes C:\Db\profiles\<name>.
                if ((frmWeatherData.sappConfig.primaryDatabasePath == null) || (frmWeatherData.sappConfig.primaryDatabasePath.Equals("")))
                    pathToSensitiveFolder = defaultDatabaseFolder;
                else
                    pathToSensitiveFolder = profileAdjustPath2("Database", frmWeatherData.sappConfig.primaryDatabasePath, currentProfileName, quietAutoCorrect, autoCorrectPath);

                // The map path is already a folder, so it gets only the profile suffix, after any
                // existing profile part is cut off.
                if ((frmWeatherData.sappConfig.mapPath == null) || (frmWeatherData.sappConfig.mapPath.Equals("")))
                    pathToNonsensitiveFolder = defaultMapsFolder;
                else
                    pathToNonsensitiveFolder = profileAdjustPath2("Map / Image files", frmWeatherData.sappConfig.mapPath, currentProfileName, quietAutoCorrect, autoCorrectPath);

                // The "VALNETRA LOGO" marker is not a file path, so it takes the default folder and
                // is not adjusted.
                if ((frmWeatherData.sappConfig.backgroundImagePath == null) || 
                     (frmWeatherData.sappConfig.backgroundImagePath.Equals("")) ||
                     (frmWeatherData.sappConfig.backgroundImagePath.ToUpper().Equals("VALNETRA LOGO")))   // user option to keep original valnetra logo, flagged, should not be copied
                    pathToBackgroundFolder = defaultBackgroundFolder;
                else
                    pathToBackgroundFolder = profileAdjustPath2("Background logo", frmWeatherData.sappConfig.backgroundImagePath, currentProfileName, quietAutoCorrect, autoCorrectPath);

                // The logo path is a file, handled like the database: when the file exists, its
                // folder gets the profile suffix.
                if ((frmWeatherData.sappConfig.logoPath == null) || (frmWeatherData.sappConfig.logoPath.Equals("")))
                    pathToWatermarkFolder = defaultWatermarkFolder;
                else
                    pathToWatermarkFolder = profileAdjustPath2("Watermark logo", frmWeatherData.sappConfig.logoPath, currentProfileName, quietAutoCorrect, autoCorrectPath);

                //  check for existing contents before overwiting
                StringBuilder sb = new StringBuilder();
                // Each selected existing folder is added to the preview text and its status label.
                // The folder counts toward the warning even when it holds no files, because it
                // will be removed as well.
                if (cbIncludeConfig.Checked && System.IO.Directory.Exists(pathToConfigFolder))
                {
                    folder = new DirectoryInfo(pathToConfigFolder);
                    sb.Append(string.Format("Folder: {0}\n", pathToConfigFolder));
                    // Only top-level files are listed and counted; files in subfolders are deleted
                    // too, but they do not appear here.
                    if (folder.GetFiles().GetLength(0) > 0)
                    {
                        lblConfigStatus.Text = string.Format("{0} files to delete", folder.GetFiles().GetLength(0));
                        sb.Append("Contents:\n");
                        foreach (FileInfo temp in folder.GetFiles())
                        {
                            sb.Append(string.Format("   {0}", temp.Name));
                            sb.Append(", ");
                        }
                        // Drops the trailing ", " left by the last file so each contents line ends
                        // cleanly before the newline.
                        sb.Remove(sb.Length - 2, 2);
                        sb.Append("\n");
                    }
                    else
                        lblConfigStatus.Text = string.Format("folder will be removed", folder.GetFiles().GetLength(0));

                    // Any existing selected folder leads to the confirmation prompt and the delete
                    // step.
                    foundAnExistingDeleteWarning = true;
                }
                // The same preview is built for the log folder.
                if (cbIncludeLogs.Checked && System.IO.Directory.Exists(pathToClientLogsFolder))
                {
                    folder = new DirectoryInfo(pathToClientLogsFolder);
                    sb.Append(string.Format("Folder: {0}\n", pathToClientLogsFolder));
                    if (folder.GetFiles().GetLength(0) > 0)
                    {
                        lblLogStatus.Text = string.Format("{0} files to delete", folder.GetFiles().GetLength(0));
                        sb.Append("Contents:\n");
                        foreach (FileInfo temp in folder.GetFiles())
                        {
                            sb.Append(string.Format("   {0}", temp.Name));
                            sb.Append(", ");
                        }
                        sb.Remove(sb.Length - 2, 2);
                        sb.Append("\n");
                    }
                    else
                        lblLogStatus.Text = string.Format("folder will be removed", folder.GetFiles().GetLength(0));

                    foundAnExistingDeleteWarning = true;
                }
                // The same preview is built for the weather folder.
                if (cbIncludeWeatherFiles.Checked && System.IO.Directory.Exists(pathToEventLogsFolder))
                {
                    folder = new DirectoryInfo(pathToEventLogsFolder);
                    sb.Append(string.Format("Folder: {0}\n", pathToEventLogsFolder));
                    if (folder.GetFiles().GetLength(0) > 0)
                    {
                        lblWeatherStatus.Text = string.Format("{0} files to delete", folder.GetFiles().GetLength(0));
                        sb.Append("Contents:\n");
                        foreach (FileInfo temp in folder.GetFiles())
                        {
                            sb.Append(string.Format("   {0}", temp.Name));
                            sb.Append(", ");
                        }
                        sb.Remove(sb.Length - 2, 2);
                        sb.Append("\n");
                    }
                    else
                        lblWeatherStatus.Text = string.Format("folder will be removed", folder.GetFiles().GetLength(0));

                    foundAnExistingDeleteWarning = true;
                }
                // The same preview is built for the database folder.
                if (cbIncludeDatabase.Checked && System.IO.Directory.Exists(pathToSensitiveFolder))
                {
                    folder = new DirectoryInfo(pathToSensitiveFolder);
                    sb.Append(string.Format("Folder: {0}\n", pathToSensitiveFolder));
                    if (folder.GetFiles().GetLength(0) > 0)
                    {
                        lblDatabaseStatus.Text = string.Format("{0} files to delete", folder.GetFiles().GetLength(0));
                        sb.Append("Contents:\n");
                        foreach (FileInfo temp in folder.GetFiles())
                        {
                            sb.Append(string.Format("   {0}", temp.Name));
                            sb.Append(", ");
                        }
                        sb.Remove(sb.Length - 2, 2);
                        sb.Append("\n");
                    }
                    else
                        lblDatabaseStatus.Text = string.Format("folder will be removed", folder.GetFiles().GetLength(0));

                    foundAnExistingDeleteWarning = true;
                }
                // The three image folders are combined under the maps option. Their file counts
                // are added together for one status label.
                if (cbIncludeMaps.Checked)
                {
                    int imageFileCount = 0;
                    bool foundMapFolders = false;

                    if (System.IO.Directory.Exists(pathToNonsensitiveFolder))
                    {
                        folder = new DirectoryInfo(pathToNonsensitiveFolder);
                        sb.Append(string.Format("Folder: {0}\n", pathToNonsensitiveFolder));
                        if (folder.GetFiles().GetLength(0) > 0)
                        {
                            // For example, 3 maps plus 1 background plus 0 watermark files give "4
                            // files to delete".
                            imageFileCount += folder.GetFiles().GetLength(0);
                            sb.Append("Contents:\n");
                            foreach (FileInfo temp in folder.GetFiles())
                            {
                                sb.Append(string.Format("   {0}", temp.Name));
                                sb.Append(", ");
                            }
                            sb.Remove(sb.Length - 2, 2);
                            sb.Append("\n");
                        }
                        foundMapFolders = true;
                    }

                    if (System.IO.Directory.Exists(pathToBackgroundFolder))
                    {
                        folder = new DirectoryInfo(pathToBackgroundFolder);
                        sb.Append(string.Format("Folder: {0}\n", pathToBackgroundFolder));
                        if (folder.GetFiles().GetLength(0) > 0)
                        {
                            imageFileCount += folder.GetFiles().GetLength(0);
                            sb.Append("Contents:\n");
                            foreach (FileInfo temp in folder.GetFiles())
                            {
                                sb.Append(string.Format("   {0}", temp.Name));
                                sb.Append(", ");
                            }
                            sb.Remove(sb.Length - 2, 2);
                            sb.Append("\n");
                        }
                        foundMapFolders = true;
                    }

                    if (System.IO.Directory.Exists(pathToWatermarkFolder))
                    {
                        folder = new DirectoryInfo(pathToWatermarkFolder);
                        sb.Append(string.Format("Folder: {0}\n", pathToWatermarkFolder));
                        if (folder.GetFiles().GetLength(0) > 0)
                        {
                            imageFileCount += folder.GetFiles().GetLength(0);
                            sb.Append("Contents:\n");
                            foreach (FileInfo temp in folder.GetFiles())
                            {
                                sb.Append(string.Format("   {0}", temp.Name));
                                sb.Append(", ");
                            }
                            sb.Remove(sb.Length - 2, 2);
                            sb.Append("\n");
                        }
                        foundMapFolders = true;
                    }

                    // Any existing image folder, with or without files, sets
                    // foundAnExistingDeleteWarning here.
                    if (foundMapFolders)
                        foundAnExistingDeleteWarning = true;
                    // The label shows the file count when there are files, and otherwise says that
                    // folders will be removed if any image folder exists. With no image folder the
                    // label stays blank.
                    if (imageFileCount > 0)
                        lblImageStatus.Text = string.Format("{0} files to delete", imageFileCount);
                    else if (foundMapFolders)
                    {
                        foundAnExistingDeleteWarning = true;
                        lblImageStatus.Text = string.Format("folder(s) will be removed", imageFileCount);
                    }
                }

                // prepare a last minute warning of what's about to happen
                if (foundAnExistingDeleteWarning)
                {
                    // The preview goes into the results box before the prompt, so the user can
                    // cancel, read the list, and start again.
                    richTextBox1.Text += "The following folders and folder contents will be deleted if you continue:\n" + sb.ToString();

                    message = string.Format("Warning, continuing with this operation will permanently delete some files and folders associated with the {0} profile.\n", textBox1.Text);
                    message += "The complete list of files and folders that will be deleted is shown in the results area.\n";
                    message += "Select cancel if you wish to review the list, and then choose delete again if desired.\n";
                    caption = "Continue, and delete existing profile data?";

                    // Cancel returns before anything is deleted. On OK, every selected folder that
                    // still exists is deleted.
                    result = MessageBox.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (result == DialogResult.Cancel)
                        return;

                    // always delete all possible issues that could cause a problem later so the import operations can execute properly
                    richTextBox1.Text += string.Format("Deleting the following files for profile {0}\n", tbProfileName.Text);
                    richTextBox1.Text += sb.ToString();

                    // Directory.Delete with recursive true removes the folder with all its files
                    // and subfolders, so the extraction below starts from an empty folder.
                    if (cbIncludeConfig.Checked && System.IO.Directory.Exists(pathToConfigFolder))
                    {
                        Directory.Delete(pathToConfigFolder, true);
                    }
                    if (cbIncludeLogs.Checked && System.IO.Directory.Exists(pathToClientLogsFolder))
                    {
                        Directory.Delete(pathToClientLogsFolder, true);
                    }
                    if (cbIncludeWeatherFiles.Checked && System.IO.Directory.Exists(pathToEventLogsFolder))
                    {
                        Directory.Delete(pathToEventLogsFolder, true);
                    }
                    if (cbIncludeDatabase.Checked && System.IO.Directory.Exists(pathToSensitiveFolder))
                    {
                        Directory.Delete(pathToSensitiveFolder, true);
                    }
                    // All three image folders follow the maps checkbox. No separate option exists
                    // for the background or the watermark.
                    if (cbIncludeMaps.Checked && System.IO.Directory.Exists(pathToNonsensitiveFolder))
                    {
                        Directory.Delete(pathToNonsensitiveFolder, true);
                    }
                    if (cbIncludeMaps.Checked && System.IO.Directory.Exists(pathToBackgroundFolder))
                    {
                        Directory.Delete(pathToBackgroundFolder, true);
                    }
                    if (cbIncludeMaps.Checked && System.IO.Directory.Exists(pathToWatermarkFolder))
                    {
                        Directory.Delete(pathToWatermarkFolder, true);
                    }
                }

                // delete only - refresh the profile list and finish here
                if (deleteOnly)
                {
                    ((frmWeatherData)MdiParent).populateProfiles(((frmWeatherData)MdiParent).profileSelector.Visible);
                    // If the deleted profile is the active one, the application is switched to the
                    // "default" profile, and the user is told. The profile list was refreshed just
                    // before, so the deleted name no longer shows.
                    if ((frmWeatherData.ProfileName != null) && frmWeatherData.ProfileName.Equals(tbProfileName.Text))
                    {
                        ((frmWeatherData)MdiParent).changeProfile("default", true);
                        message = "Context has been changed to default ";
                        caption = "Profile deleted - Context changed to default";
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // Delete ends here. When no selected folder existed, nothing was deleted and
                    // the same completion message is shown.
                    richTextBox1.Text += string.Format("Profile {0} delete operation completed.\n", tbProfileName.Text);
                    return;
                }

                // start import of all available profile data
                richTextBox1.Text = string.Format("Importing profile data: From file {0}\n To profile {1}\n", textBox1.Text, tbProfileName.Text);

                // The config folder is created without a fallback. A failure goes to the outer
                // handler with the earlier path description.
                if (cbIncludeConfig.Checked)
                    Directory.CreateDirectory(pathToConfigFolder);

                // minimal file attributes checked on the following destination folders
                // any user settings no longer used are detected, and not used in latest software revision
                if (cbIncludeLogs.Checked)
                {
                    // Creating the adjusted folder is tried first. If it throws, the default
                    // folder is used instead, and the variable is replaced so later copies and
                    // config paths point there.
                    try
                    {
                        stageDescription = string.Format("Creating log folder:\r\n {0}", pathToClientLogsFolder);
                        Directory.CreateDirectory(pathToClientLogsFolder);
                    }
                    catch (Exception)
                    {
                        // If creating the default folder also throws, the exception goes to the
                        // outer handler. stageDescription then names the default folder.
                        pathToClientLogsFolder = defaultLogsFolder;
                        stageDescription = string.Format("Creating default log folder:\r\n {0}", pathToClientLogsFolder);
                        Directory.CreateDirectory(pathToClientLogsFolder);
                    }
                }
                if (cbIncludeWeatherFiles.Checked)
                {
                    try
                    {
                        stageDescription = string.Format("Creating weather folder:\r\n {0}", pathToEventLogsFolder);
                        Directory.CreateDirectory(pathToEventLogsFolder);
                    }
                    catch (Exception)
                    {
                        pathToEventLogsFolder = defaultWeatherFolder;
                        stageDescription = string.Format("Creating default weather folder:\r\n {0}", pathToEventLogsFolder);
                        Directory.CreateDirectory(pathToEventLogsFolder);
                    }
                }
                if (cbIncludeDatabase.Checked)
                {
                    try
                    {
                        stageDescription = string.Format("Creating database folder:\r\n {0}", pathToSensitiveFolder);
                        Directory.CreateDirectory(pathToSensitiveFolder);
                    }
                    catch (Exception)
                    {
                        pathToSensitiveFolder = defaultDatabaseFolder;
                        stageDescription = string.Format("Creating default database folder:\r\n {0}", pathToSensitiveFolder);
                        Directory.CreateDirectory(pathToSensitiveFolder);
                    }
                }
                if (cbIncludeMaps.Checked)
                {
                    try
                    {
                        stageDescription = string.Format("Creating images\\maps folder:\r\n {0}", pathToNonsensitiveFolder);
                        Directory.CreateDirectory(pathToNonsensitiveFolder);
                    }
                    catch (Exception)
                    {
                        pathToNonsensitiveFolder = defaultMapsFolder;
                        stageDescription = string.Format("Creating default images\\maps folder:\r\n {0}", pathToNonsensitiveFolder);
                        Directory.CreateDirectory(pathToNonsensitiveFolder);
                    }
                }
                if (cbIncludeMaps.Checked)
                {
                    try
                    {
                        stageDescription = string.Format("Creating images\\background folder:\r\n {0}", pathToBackgroundFolder);
                        Directory.CreateDirectory(pathToBackgroundFolder);
                    }
                    catch (Exception)
                    {
                        pathToBackgroundFolder = defaultBackgroundFolder;
                        stageDescription = string.Format("Creating default images\\background folder:\r\n {0}", pathToBackgroundFolder);
                        Directory.CreateDirectory(pathToBackgroundFolder);
                    }
                }
                if (cbIncludeMaps.Checked)
                {
                    try
                    {
                        stageDescription = string.Format("Creating images\\watermark folder:\r\n {0}", pathToWatermarkFolder);
                        Directory.CreateDirectory(pathToWatermarkFolder);
                    }
                    catch (Exception)
                    {
                        pathToWatermarkFolder = defaultWatermarkFolder;
                        stageDescription = string.Format("Creating default images\\watermark folder:\r\n {0}", pathToWatermarkFolder);
                        Directory.CreateDirectory(pathToWatermarkFolder);
                    }
                }
                // These flags and file names record what the archive supplied. The config rewrite
                // below uses them to choose each new path.
                bool newConfigAndFirstOtherFileReceived = false;
                bool newDatabaseReceived = false;
                bool newBackgroundReceived = false;
                bool newWatermarkReceived = false;
                // lastFileName is reused by each section. After a section's loop it holds the name
                // of that section's last copied file.
                string lastFileName = "";
                string zippedDatabaseFilename = "";
                string zippedWatermarkFilename = "";
                string zippedBackgroundFilename = "";
                // actually extract the source file here
                if (System.IO.File.Exists(textBox1.Text))
                {
                    // The archive is read directly through ZippedFolder views on this disk file,
                    // and each folder is used only when its option is checked.
                    DiskFile sourceFile = new DiskFile(textBox1.Text);

                    // show all files contained in the profile zip file
                    richTextBox1.Text += string.Format("The {0} zip file contains:\n", System.IO.Path.GetFileName(textBox1.Text));

                    // copy contents of configs, logs, database folders
                    AbstractFolder sourceFolder = new ZippedFolder(sourceFile, @"\config");
                    // Config files are copied into the profile config folder. The status labels
                    // from the preview step are left as they were.
                    if (cbIncludeConfig.Checked && sourceFolder.Exists)
                    {
                        richTextBox1.Text += string.Format("The {0} folder contains:\n", sourceFolder.Name);

                        Int32 fileCount = 0;
                        // GetFiles(true) flattens any subfolders: every file is copied by name
                        // alone into the single target folder.
                        foreach (AbstractFile temp in sourceFolder.GetFiles(true))
                        {
                            fileCount++;
                            lastFileName = temp.Name;
                            richTextBox1.Text += string.Format("  {0}", temp.Name);
                            // CopyTo is called with overwrite false. The delete step removed the
                            // selected folders that existed, so the targets are freshly created.
                            temp.CopyTo(new DiskFile(pathToConfigFolder + "\\" + temp.Name), false);
                            richTextBox1.Text += "....imported\n";
                        }
                        // because database config will replace any existing software config...
                        // this differentiates - the profile contained new paths from the external folder for all files
                        if ((fileCount == 1) && (lastFileName.Equals(configFile)))
                            newConfigAndFirstOtherFileReceived = true;
                    }

                    // Log files are copied flat into the log folder, the same way as config files.
                    sourceFolder = new ZippedFolder(sourceFile, @"\logs");
                    if (cbIncludeLogs.Checked && sourceFolder.Exists)
                    {
                        richTextBox1.Text += string.Format("The {0} folder contains:\n", sourceFolder.Name);

                        foreach (AbstractFile temp in sourceFolder.GetFiles(true))
                        {
                            richTextBox1.Text += string.Format("  {0}", temp.Name);
                            temp.CopyTo(new DiskFile(pathToClientLogsFolder + "\\" + temp.Name), false);
                            richTextBox1.Text += "....imported\n";
                        }
                    }

                    // Only top-level files of \database are read (GetFiles(false)), unlike the
                    // recursive reads for config, logs and maps.
                    sourceFolder = new ZippedFolder(sourceFile, @"\database");
                    if (cbIncludeDatabase.Checked && sourceFolder.Exists)
                    {
                        richTextBox1.Text += string.Format("The {0} folder contains:\n", sourceFolder.Name);

                        Int32 fileCount = 0;
                        foreach (AbstractFile temp in sourceFolder.GetFiles(false))
                        {
                            fileCount++;
                            lastFileName = temp.Name;
                            richTextBox1.Text += string.Format("  {0}", temp.Name);
                            temp.CopyTo(new DiskFile(pathToSensitiveFolder + "\\" + temp.Name), false);
                            richTextBox1.Text += "....imported\n";
                        }
                        // this differentiates - the profile contain a new database from the external folder
                        if (fileCount == 1)
                        {
                            // A database counts as received only when exactly one file was copied,
                            // and that file name is then used for the new database path. Two or
                            // more files leave the name empty.
                            newDatabaseReceived = true;
                            zippedDatabaseFilename = lastFileName;
                        }
                    }
                    // Background images follow the same one-file rule as the database for setting
                    // zippedBackgroundFilename.
                    sourceFolder = new ZippedFolder(sourceFile, @"\images\background");
                    if ((cbIncludeMaps.Checked) && (sourceFolder.Exists))
                    {
                        richTextBox1.Text += string.Format("The {0} folder contains:\n", sourceFolder.Name);

                        Int32 fileCount = 0;
                        foreach (AbstractFile temp in sourceFolder.GetFiles(false))
                        {
                            fileCount++;
                            lastFileName = temp.Name;
                            richTextBox1.Text += string.Format("  {0}", temp.Name);
                            temp.CopyTo(new DiskFile(pathToBackgroundFolder + "\\" + temp.Name), false);
                            richTextBox1.Text += "....imported\n";
                        }
                        if (fileCount == 1)
                        {
                            zippedBackgroundFilename = lastFileName;
                            newBackgroundReceived = true;
                        }
                    }
                    // Maps are copied recursively and flat into the maps folder. They set no flag,
                    // because the config later points at the folder itself.
                    sourceFolder = new ZippedFolder(sourceFile, @"\images\maps");
                    if (cbIncludeMaps.Checked && sourceFolder.Exists)
                    {
                        richTextBox1.Text += string.Format("The {0} folder contains:\n", sourceFolder.Name);

                        foreach (AbstractFile temp in sourceFolder.GetFiles(true))
                        {
                            richTextBox1.Text += string.Format("  {0}", temp.Name);
                            temp.CopyTo(new DiskFile(pathToNonsensitiveFolder + "\\" + temp.Name), false);
                            richTextBox1.Text += "....imported\n";
                        }
                    }
                    // The watermark follows the one-file rule: one file gives the new logo file
                    // name.
                    sourceFolder = new ZippedFolder(sourceFile, @"\images\watermark");
                    if (cbIncludeMaps.Checked && sourceFolder.Exists)
                    {
                        richTextBox1.Text += string.Format("The {0} folder contains:\n", sourceFolder.Name);

                        Int32 fileCount = 0;
                        foreach (AbstractFile temp in sourceFolder.GetFiles(false))
                        {
                            fileCount++;
                            lastFileName = temp.Name;
                            richTextBox1.Text += string.Format("  {0}", temp.Name);
                            temp.CopyTo(new DiskFile(pathToWatermarkFolder + "\\" + temp.Name), false);
                            richTextBox1.Text += "....imported\n";
                        }
                        if (fileCount == 1)
                        {
                            zippedWatermarkFilename = lastFileName;
                            newWatermarkReceived = true;
                        }
                    }
                    // The weather folder is opened by a relative name. Its files are copied flat
                    // into the weather target folder.
                    sourceFolder = new ZippedFolder(sourceFile, @"weatherdata");
                    if (cbIncludeWeatherFiles.Checked && sourceFolder.Exists)
                    {
                        richTextBox1.Text += string.Format("The {0} folder contains:\n", sourceFolder.Name);

                        foreach (AbstractFile temp in sourceFolder.GetFiles(true))
                        {
                            richTextBox1.Text += string.Format("  {0}", temp.Name);
                            temp.CopyTo(new DiskFile(pathToEventLogsFolder + "\\" + temp.Name), false);
                            richTextBox1.Text += "....imported\n";
                        }
                    }
                }
                else
                {
                    // Reached when the archive is no longer at the chosen path; the method shows
                    // an error and returns without extracting or rewriting the config.
                    message = string.Format("Unable to open zip file:\r\n{0}\r\n", textBox1.Text);
                    caption = "Zip file not found for import";
                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // optional - load and update the software setup being installed here - 
                // adjust the paths to the database if imported, 
                // adjust the paths to a different config folder, log folder, weather folder, background or watermark folder
                WeatherReportConfig tempConfig = new WeatherReportConfig();
                // The config is loaded from the profile config folder, whether it was just
                // imported or was already there. When loading fails, no paths are rewritten.
                string destPath = pathToConfigFolder;
                stageDescription = string.Format("Reparenting paths in imported config file @:\r\n {0}", destPath +  @"\" + configFile);
                // LoadFromNewConfig returning false skips the whole rewrite, but the profile list
                // is still refreshed below.
                if (WeatherReportConfig.LoadFromNewConfig(ref tempConfig, destPath))
                {
                    if (newConfigAndFirstOtherFileReceived)
                        richTextBox1.Text += string.Format("Updating software setup: paths to files and folders in the newly imported {0} profile:\n", tbProfileName.Text);
                    else
                        richTextBox1.Text += string.Format("Updating software setup: paths to files and folders in the existing {0} profile:\n", tbProfileName.Text);

                    // When a fresh config arrived alone, any file not supplied by the archive
                    // takes its name from the config's old path. For example, logoPath
                    // D:\old\logo.png becomes <watermark folder>\logo.png.
                    if (newConfigAndFirstOtherFileReceived)
                    {
                        if (!newDatabaseReceived)
                            zippedDatabaseFilename = System.IO.Path.GetFileName(tempConfig.primaryDatabasePath);
                        if (!newWatermarkReceived)
                            zippedWatermarkFilename = System.IO.Path.GetFileName(tempConfig.logoPath);
                        if (!newBackgroundReceived)
                            zippedBackgroundFilename = System.IO.Path.GetFileName(tempConfig.backgroundImagePath);
                    }

                    if (cbIncludeDatabase.Checked)
                    {
                        // An empty file name clears the database path. Otherwise the path becomes
                        // the profile database folder plus that name.
                        if (zippedDatabaseFilename.Equals(""))
                            tempConfig.primaryDatabasePath = "";
                        else
                            tempConfig.primaryDatabasePath = pathToSensitiveFolder + @"\" + zippedDatabaseFilename;
                        richTextBox1.Text += string.Format("Database set to:\n{0}\n", tempConfig.primaryDatabasePath);
                    }
                    if (cbIncludeMaps.Checked)
                    {
                        // The logo uses the same rule as the database: an empty name clears the
                        // path, otherwise it points into the watermark folder.
                        if (zippedWatermarkFilename.Equals(""))
                            tempConfig.logoPath = "";
                        else
                            tempConfig.logoPath = pathToWatermarkFolder + @"\" + zippedWatermarkFilename;
                        richTextBox1.Text += string.Format("Images - logo set to:\n{0}\n", tempConfig.logoPath);

                        // The map path is set to the folder itself, whether or not any maps were
                        // imported.
                        tempConfig.mapPath = pathToNonsensitiveFolder;
                        richTextBox1.Text += string.Format("Images - maps set to:\n{0}\n", tempConfig.mapPath);

                        // The marker string is kept as it is rather than joined to a folder.
                        // Path.GetFileName returns it unchanged, so it survives the old-path step
                        // above.
                        if (zippedBackgroundFilename.Equals(""))
                            tempConfig.backgroundImagePath = "";
                        else
                            if (zippedBackgroundFilename.Equals("VALNETRA LOGO"))
                                tempConfig.backgroundImagePath = "VALNETRA LOGO";
                            else
                                tempConfig.backgroundImagePath = pathToBackgroundFolder + @"\" + zippedBackgroundFilename;
                        richTextBox1.Text += string.Format("Images - background set to:\n{0}\n", tempConfig.backgroundImagePath);
                    }
                    if (cbIncludeWeatherFiles.Checked)
                    {
                        // The weather and log paths become their target folders, including a
                        // default folder chosen after a failed create.
                        tempConfig.weatherPath = pathToEventLogsFolder;
                        richTextBox1.Text += string.Format("Weather data set to:\n{0}\n", tempConfig.weatherPath);
                    }
                    if (cbIncludeLogs.Checked)
                    {
                        tempConfig.logPath = pathToClientLogsFolder;
                        richTextBox1.Text += string.Format("Log files set to:\n{0}\n", tempConfig.logPath);
                    }
                    // Only the fields for checked options were changed. Everything else in the
                    // loaded config is saved back as it was.
                    WeatherReportConfig.SaveToNewConfig(tempConfig, destPath);
                    richTextBox1.Text += string.Format("Path changes saved to profile.\n");
                }

                // The profile selector is refreshed with its current visibility so the imported
                // profile appears in it.
                stageDescription = string.Format("Updating available profile list.");
                ((frmWeatherData)MdiParent).populateProfiles(((frmWeatherData)MdiParent).profileSelector.Visible);

                // verify change in application context is reasonable
                if ((frmWeatherData.ProfileName != null) && (frmWeatherData.ProfileName.Equals(tbProfileName.Text)))
                {
                    ((frmWeatherData)MdiParent).changeProfile(tbProfileName.Text, true);
                }
                else
                {
                    // When the import went into the active profile, changeProfile reloads it
                    // without asking. Otherwise the user chooses whether to switch to the imported
                    // profile.
                    message = string.Format("Would you like to switch context to the {0} profile? ", tbProfileName.Text);
                    caption = "Profile import - Switch context?";
                    result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        ((frmWeatherData)MdiParent).changeProfile(tbProfileName.Text, true);
                    }
                }

                // indicate completion
                richTextBox1.Text += string.Format("Import of profile {0} completed.\n", tbProfileName.Text);
            }
            catch (Exception err)
            {
                // Any exception after validation ends here. The message names the last stage
                // recorded, and any steps already done (deletions, copies) are not undone.
                message = "Exception in profile import\r\n";
                message += string.Format("Operation:\r\n{0}\r\n", stageDescription);
                message += "Exception Details:\r\n";
                message += err.Message;
                caption = "Error during profile import";
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Import button: runs the shared import path with deleteOnly false.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            importAndDeleteProfile(false);
        }

        /// <summary>
        /// Exit tool: closes the form only; all work is done synchronously in the button handlers.
        /// </summary>
        private void tool1_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows a fixed help text explaining profiles, the desktop export, profile subfolders, and
        /// when the profile selector is shown.
        /// </summary>
        private void tool2_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            string message = "A profile is a .zip compressed file containing some or all of the Sentinel WMS data and user settings.\n";
            message += "Profiles have two primary uses:\n";
            message += "1.  Profiles can be used to backup, restore, and transfer select user data.\n";
            message += "2.  Profiles can be used to manage context switching between multiple sites or sets of user data.\n";
            message += "      At software startup, profile context is determined with a profile command line switch (-p <profile name>).\n";

            message += "Exporting a profile will create a .zip file (called <profile name>.zip) on the desktop.\n";
            message += "Importing a profile will copy all files in a selected profile (.zip) file into Sentinel's existing file paths profile subdirectories.\n";
            message += "The profile subdirectories extend the existing file paths with \\profiles\\<profile name>.  The <profile name> is specified before import.\n";
            message += "All available profile contexts appear in the main toolbar profile selection box if:\n";
            message += "   - the software startup option 'always show profile selector' is selected.\n";
            message += "   - the software is started with a profile command line switch.\n";

            string caption = "Profile Help";
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Checking "include all" checks and disables the five element boxes so they cannot be
        /// unchecked while it stays on.
        /// </summary>
        private void cbIncludeAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIncludeAll.Checked)
            {
                cbIncludeConfig.Checked = true;
                cbIncludeDatabase.Checked = true;
                cbIncludeLogs.Checked = true;
                cbIncludeMaps.Checked = true;
                cbIncludeWeatherFiles.Checked = true;

                cbIncludeConfig.Enabled = false;
                cbIncludeDatabase.Enabled = false;
                cbIncludeLogs.Enabled = false;
                cbIncludeMaps.Enabled = false;
                cbIncludeWeatherFiles.Enabled = false;
            }
            else
            {
                // Unchecking only re-enables the five boxes. They stay checked until the user
                // clears them one by one.
                cbIncludeConfig.Enabled = true;
                cbIncludeDatabase.Enabled = true;
                cbIncludeLogs.Enabled = true;
                cbIncludeMaps.Enabled = true;
                cbIncludeWeatherFiles.Enabled = true;
            }
        }

        /// <summary>
        /// cbIncludeAll is not tested here, because checking it already checks all five element
        /// boxes.
        /// </summary>
        private bool areAnyProfileElementsSelected()
        {
            if (cbIncludeConfig.Checked || cbIncludeDatabase.Checked || cbIncludeLogs.Checked || cbIncludeMaps.Checked || cbIncludeWeatherFiles.Checked)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Delete button: runs the shared path with deleteOnly true, which stops after the
        /// deletions and the profile list refresh.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            importAndDeleteProfile(true);
        }

        /// <summary>
        /// Information button next to the config option. It shows a fixed message, and export
        /// forces that option on anyway.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            string message = "This option is always included in profile exports, and is recommended on profile imports.";
            string caption = "Profile Import / Export Information";
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
