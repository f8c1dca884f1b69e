/*
 * Main window of the launcher. On load it makes sure Options.OrbiterPath holds orbiter.exe, fills
 * the option controls from Options, and builds a tree of the .scn files under the Scenarios
 * folder. Selecting a scenario shows its starting month and description. The Open button or a
 * double-click runs Orbiter.RefreshClientVersion and StartSimulation, then hides the form while
 * WaitForSimEnd blocks, and finally reports the exit code. Option controls write straight into
 * Options fields, which Options.Save stores. Events from the CopyFile wrapper drive the status
 * label and progress bar, and command-line arguments can launch a scenario directly when the form
 * first appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using AOSP;

namespace TelteRio
{
    public partial class Main : Form
    {
        #region separator
        public Main()
        {
            InitializeComponent();
            
            // CopyFile already exists here because its field initializer runs before the
            // constructor body. The handlers write to Status and ProgressBar, which only exist
            // once InitializeComponent has returned.
            CopyFile.EventCopyHandler += CopyFile_EventCopyHandler;
            CopyFile.UpdateTextBlock += CopyFile_UpdateTextBlock;
        }

        /// <summary>
        /// Public, so code outside the form can reach the wrapper whose events feed this form's
        /// progress display.
        /// </summary>
        public CopyFileExWrapper CopyFile = new CopyFileExWrapper();
        private delegate void UpdateProgressDelegate(int Percent);
        /// <summary>
        /// Last message received from UpdateTextBlock, kept so the next progress update can name
        /// what is being copied.
        /// </summary>
        string copyMessage;
        #endregion
        #region OnCopy event
        /// <summary>
        /// Only records and logs the message. The label text changes on the next progress event,
        /// not here.
        /// </summary>
        private void CopyFile_UpdateTextBlock(string strMessage)
        {
            copyMessage = strMessage;
            Debug.Log("CopyFile", "copying texture {0}", strMessage);
        }
        /// <summary>
        /// Builds the status line from one progress event. For example, 5,242,880 bytes is not
        /// below 1024 or 1,048,576 but is below 1,073,741,824, so it shows as 5,242,880 / 1,048,576
        /// = "5 Mb". A speed of 2048 kb/s shows as "02.00 Mb/s".
        /// </summary>
        private void CopyFile_EventCopyHandler(CopyFileExWrapper sender, CopyEventArgs e)
        {
            double speed = Math.Round(e.KilobytesPerSecond, 2);
            // The percent is used directly as the bar value, so it must stay within the bar's
            // default 0–100 range. The cast drops any fractional part.
            ProgressBar.Value = (int)e.Percent;
            string transfered;
            // Each unit step is a factor of 1024, and values are rounded to two decimals.
            if (e.bytesTransferred < 1024)
                transfered = e.bytesTransferred + " b";
            else if (e.bytesTransferred < 1024 * 1024)
                transfered = Math.Round(e.bytesTransferred / 1024.0, 2) + " kb";
            else if (e.bytesTransferred < 1024 * 1024 * 1024)
                transfered = Math.Round(e.bytesTransferred / (1024.0 * 1024), 2) + " Mb";
            else
                transfered = Math.Round(e.bytesTransferred / (1024.0 * 1024 * 1024), 2) + " Gb";
            string total;
            if (e.TotalBytes < 1024)
                total = e.TotalBytes + " b";
            else if (e.TotalBytes < 1024 * 1024)
                total = Math.Round(e.TotalBytes / 1024.0, 2) + " kb";
            else if (e.TotalBytes < 1024 * 1024 * 1024)
                total = Math.Round(e.TotalBytes / (1024.0 * 1024), 2) + " Mb";
            else
                total = Math.Round(e.TotalBytes / (1024.0 * 1024 * 1024), 2) + " Gb";
            Status.Text = string.Format("Copying textures {0} ({1}/{2}, {3:00.00} Mb/s)",
                copyMessage,
                transfered,
                total,
                (speed / 1024.0));
            // Pumps pending window messages so the new label text and bar value are painted before
            // control goes back to the copy.
            Application.DoEvents();
        }
        #endregion
        #region Loading

        /// <summary>
        /// Options must be initialised and loaded before any control reads them. Orbiter.Init and
        /// the scenario scan run only after the folder has been confirmed to hold orbiter.exe.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            Debug.Start();
            Options.Init();
            Options.Load();

            FolderBrowserDialog FBD = new FolderBrowserDialog();
            FBD.Description = "Gimme dat Orbiter folder !";
            FBD.ShowNewFolderButton = false;

            // Keeps asking for a folder until it contains orbiter.exe. Cancelling the dialog ends
            // the application.
            while(!File.Exists(Path.Combine(Options.OrbiterPath, "orbiter.exe")))
            {
                var check = FBD.ShowDialog();
                if (check != System.Windows.Forms.DialogResult.OK)
                {
                    // Application.Exit does not stop this method, so the return is what skips the
                    // rest of the loading.
                    Application.Exit();
                    FBD.Dispose();
                    return;
                }
                Options.OrbiterPath = FBD.SelectedPath;
            }
                
            FBD.Dispose();
            OrbiterPath.Text = Options.OrbiterPath;

            // The default-month list only offers months that already have a season texture.
            // AddSeasonTexture_Click appends to it later.
            foreach (var tex in Options.SeasonTextures)
            {
                DefaultMonthList.Items.Add(Enum.GetName(typeof(Months), tex.Key));
            }

            // Index 0 is the inline client, matching the order of the ClientSelect items.
            ClientSelect.SelectedIndex = Options.IsInline ? 0 : 1;
            PrioritySummer.Checked = Options.TowardsSummer;
            PriorityWinter.Checked = !Options.TowardsSummer;
            Paused.Checked = Options.StartPaused;
            // The compressed-file option is disabled in the designer, so folder mode is selected
            // from the start.
            TexFolder.Checked = true;

            // The cast relies on the three MissingTexBehaviour items staying in the same order as
            // the MissingTexturesBehaviour values. DefaultMonthList has no data source, so its month
            // is selected by item, not by value.
            MissingTexBehaviour.SelectedIndex = (int)Options.MissingTextureBehaviour;
            DefaultMonthList.SelectedItem = Enum.GetName(typeof(Months), Options.DefaultTexture);
            Orbiter.Init();
            // Collects scenario paths relative to Scenarios. For example,
            // Scenarios\Apollo\launch.scn becomes "Apollo\launch.scn". The extension check is
            // case-sensitive, so ".SCN" files are left out.
            string scns = Path.Combine(Options.OrbiterPath, "Scenarios");
            var subdirs = Miscallenous.GetAllDirectories(scns);
            List<String> filenames = new List<string>();
            foreach (var file in Directory.GetFiles(scns))
            {
                if (Path.GetExtension(file) == ".scn")
                    filenames.Add(Path.GetFileName(file));
            }

            foreach (var dir in subdirs)
            {
                string reldir = Miscallenous.GetRelativePath(scns, dir);
                foreach (var file in Directory.GetFiles(dir))
                {
                    if (Path.GetExtension(file) == ".scn")
                        filenames.Add(Path.Combine(reldir,Path.GetFileName(file)));
                }
            }
            // With the directory separator as the tree's separator, a node's FullPath is the same
            // relative path and can be joined to the Scenarios folder by the selection and launch
            // handlers.
            ScnTree.PathSeparator = Path.DirectorySeparatorChar.ToString();
            Miscallenous.PopulateTreeView(ScnTree,
                filenames,
                Path.DirectorySeparatorChar);     
        }
        #endregion
        #region GUI Events

        /// <summary>
        /// Only nodes whose text ends in ".scn" count as scenarios. Selecting a folder node
        /// disables the launch button, and the scenario file is parsed again on every selection.
        /// </summary>
        private void ScnTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Text.EndsWith(".scn"))
            {
                OrbScenario scn = new OrbScenario(Path.Combine(Options.OrbiterPath, "Scenarios", e.Node.FullPath));
                // The text is split on '\n' and assigned through Lines, so each part shows as its
                // own line in the multiline box.
                DescriptionText.Lines = string.Format("Starting month: {0}\n\n{1}",
                    Enum.GetName(typeof(Months), Miscallenous.GetMonthFromMJD(scn.MJD)), 
                    scn.Description).Split('\n');
                LaunchOrbiter.Enabled = true;
            }
            else
                LaunchOrbiter.Enabled = false;
        }
        /// <summary>
        /// Same launch sequence as LaunchOrbiter_Click, limited to left double-clicks on scenario
        /// nodes.
        /// </summary>
        private void ScnTree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            if (!e.Node.Text.EndsWith(".scn"))
                return;
            LaunchOrbiter.Enabled = false;
            Orbiter.RefreshClientVersion();
            // The bar is shown before StartSimulation so that copy progress is visible during it,
            // then reset and hidden afterwards.
            ProgressBar.Visible = true;
            Orbiter.StartSimulation(Path.Combine(Options.OrbiterPath, "Scenarios", e.Node.FullPath));
            ProgressBar.Value = 0;
            ProgressBar.Visible = false;
            this.Hide();
            Status.Text = "In simulation";
            // Blocks until the simulation ends, and only then reads the process exit code and
            // shows the form again.
            Orbiter.WaitForSimEnd();
            Status.Text = "Orbiter exited with code " + Orbiter.OrbiterProcess.ExitCode;
            LaunchOrbiter.Enabled = true;
            this.Show();
        }
        #endregion
        #region Options

        private void ClientSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            Options.IsInline = ClientSelect.SelectedIndex == 0;
        }

        /// <summary>
        /// The label colour reports the typed path: red when the folder does not exist, orange when
        /// it lacks orbiter.exe, black when valid. Only a valid path is stored, and it is stored in
        /// full form.
        /// </summary>
        private void OrbiterPath_TextChanged(object sender, EventArgs e)
        {
            if (Directory.Exists(OrbiterPath.Text))
            {
                if (File.Exists(Path.Combine(OrbiterPath.Text, "orbiter.exe")))
                {
                    label1.ForeColor = System.Drawing.Color.Black;
                    Options.OrbiterPath = Path.GetFullPath(OrbiterPath.Text);
                }
                else
                    label1.ForeColor = System.Drawing.Color.Orange;
            }
            else
                label1.ForeColor = System.Drawing.Color.Red;

        }
        private void FetchOrbPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FBD = new FolderBrowserDialog();
            FBD.Description = "Gimme dat orbiter directory !";
            FBD.ShowNewFolderButton = false;
            var check = FBD.ShowDialog();
            if(check != System.Windows.Forms.DialogResult.OK)
                return;
            // Setting the text raises OrbiterPath_TextChanged, which checks the folder and stores
            // it.
            OrbiterPath.Text = FBD.SelectedPath;
        }
        #endregion
        #region Texture List

        /// <summary>
        /// Both Save buttons share this handler. After saving, the scenario tab is shown again.
        /// </summary>
        private void SaveBtn_Click(object sender, EventArgs e)
        {
            Options.Save();
            tabControl1.SelectedIndex = 0;
        }

        private void MonthList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means no month is selected, so there is nothing to look up.
            if (MonthList.SelectedIndex == -1)
                return;
            try
            {
                // The cast assumes Months values follow the twelve list items in order, starting
                // at zero. Any failure of the lookup is treated as "no texture yet" and switches
                // the button to Add mode.
                var texture = Options.SeasonTextures[(Months)MonthList.SelectedIndex];
                AddSeasonTexture.Text = "Modify";
                TexPath.Text = texture.FilePath;
            }
            catch
            {
                AddSeasonTexture.Text = "Add";
                TexPath.Text = "";
            }
        }

        private void AddSeasonTexture_Click(object sender, EventArgs e)
        {
            // The mode is taken from the button text set in MonthList_SelectedIndexChanged, so
            // those "Add"/"Modify" strings must stay identical.
            if (AddSeasonTexture.Text == "Add")
            {
                try
                {
                    // If the Texture constructor or AddSeasonTexture throws, the month is not
                    // added to DefaultMonthList and the message is shown instead.
                    Options.AddSeasonTexture((Months)MonthList.SelectedIndex, new Texture(TexPath.Text));
                    DefaultMonthList.Items.Add(Enum.GetName(typeof(Months), (Months)MonthList.SelectedIndex));
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message,
                        "IOException",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
            else
            {
                try
                {
                    Options.ModifySeasonTexture((Months)MonthList.SelectedIndex, new Texture(TexPath.Text));
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message,
                        "IOException",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Opens a file picker in compressed mode and a folder picker otherwise. A cancelled dialog
        /// leaves TexPath unchanged.
        /// </summary>
        private void FetchTexture_Click(object sender, EventArgs e)
        {
            if (TexCompressed.Checked)
            {
                var OFD = new OpenFileDialog();
                OFD.Filter = "Compressed files|*.zip;*.7z;*.lzma;*.tar.gz;*.rar";
                OFD.Multiselect = false;
                OFD.SupportMultiDottedExtensions = true;
                OFD.Title = "Open a compressed archive";
                var res = OFD.ShowDialog();
                if (res != System.Windows.Forms.DialogResult.OK)
                    return;
                TexPath.Text = OFD.FileName;
            }
            else
            {
                var FBD = new FolderBrowserDialog();
                FBD.Description = "Take me to the " + MonthList.SelectedItem + " texture folder";
                FBD.ShowNewFolderButton = false;
                // The folder dialog starts at the path already typed for this month.
                FBD.SelectedPath = TexPath.Text;
                var res = FBD.ShowDialog();
                if (res != System.Windows.Forms.DialogResult.OK)
                    return;
                TexPath.Text = FBD.SelectedPath;
            }
        }

        private void PrioritySummer_CheckedChanged(object sender, EventArgs e)
        {
            // Each radio button writes the same option, so whichever one changes last sets
            // TowardsSummer.
            Options.TowardsSummer = PrioritySummer.Checked;
        }

        private void MissingTexBehaviour_SelectedIndexChanged(object sender, EventArgs e)
        {
            Options.MissingTextureBehaviour = (MissingTexturesBehaviour)MissingTexBehaviour.SelectedIndex;
        }
        #endregion

        private void PriorityWinter_CheckedChanged(object sender, EventArgs e)
        {
            Options.TowardsSummer = !PriorityWinter.Checked;
        }

        private void DefaultMonthList_SelectedIndexChanged(object sender, EventArgs e)
        {
            Months month;
            // When nothing is selected, TryParse fails and month keeps the enum's zero value,
            // which is then stored.
            Enum.TryParse((string)DefaultMonthList.SelectedItem, out month);
            Options.DefaultTexture = month ;
        }

 
        private void LaunchOrbiter_Click(object sender, EventArgs e)
        {
            // Without a selected node there is no scenario path to build.
            if (ScnTree.SelectedNode == null)
                return;
            LaunchOrbiter.Enabled = false;
            Orbiter.RefreshClientVersion();
            ProgressBar.Visible = true;
            Orbiter.StartSimulation(Path.Combine(Options.OrbiterPath, "Scenarios", ScnTree.SelectedNode.FullPath));
            ProgressBar.Value = 0;
            ProgressBar.Visible = false;
            this.Hide();
            Status.Text = "In simulation";
            Orbiter.WaitForSimEnd();
            Status.Text = "Orbiter exited with code " + Orbiter.OrbiterProcess.ExitCode;
            LaunchOrbiter.Enabled = true;
            this.Show();
        }

        private void Main_Shown(object sender, EventArgs e)
        {
            /////// Command line initialisation //////
#region CMDinit

            // Mono raises Shown again each time the form comes back after a launch, which would
            // launch the command line's scenario over and over: it is carried out once.
            Shown -= Main_Shown;
            // Element 0 is the program itself, so argument parsing starts at index 1. For example,
            // "-s foo.scn -m June -x" sets the scenario, overrides the month to June, starts the
            // simulation and then exits. Unrecognised arguments fall through the switch and are
            // ignored.
            string[] commands = Environment.GetCommandLineArgs();

            if (commands.Count() > 1)
            {
                Paused.Enabled = false;
                for (int i = 1; i < commands.Count(); i++)
                {
                    switch (commands[i])
                    {
                        case "-s": //--scn-file
                            i++;
                            // -s must be followed by an existing file; otherwise the error is
                            // reported and the application exits.
                            if (i >= commands.Count() || !File.Exists(commands[i]))
                            {
                                MessageBox.Show("Critical error: Scenario not found.", "IOExeption", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Debug.CriticalError(new IOException("Scenario not found"));
                                Application.Exit();
                                return;
                            }
                            Orbiter.Scenario = commands[i];
                            break;
                        case "-m": //--month
                            // The month is read inside the try, so a missing or unknown name is
                            // logged and skipped. That includes a trailing -m with nothing after
                            // it.
                            i++;
                            try
                            {
                                Options.OverridenMonth = (Months)Enum.Parse(typeof(Months), commands[i]);
                                Options.IsMonthOverriden = true;
                            }
                            catch (Exception exc)
                            {
                                Debug.Error(exc, "CMDinit");
                            }
                            break;
                        case "-x": //--quick-sim
                            Options.QuickSim = true;
                            break;
                        case "-p": //--paused
                            Options.StartPaused = true;
                            Paused.Checked = true;
                            break;
                    }
                }
                Orbiter.RefreshClientVersion();
                ProgressBar.Visible = true;
                LaunchOrbiter.Enabled = false;
                try
                {
                    // The scenario comes from Orbiter.Scenario, set by -s, not from the tree.
                    Orbiter.StartSimulation();
                    ProgressBar.Value = 0;
                    ProgressBar.Visible = false;

                    // Quick-sim mode closes right after the start and does not wait for the
                    // simulation to end.
                    if (Options.QuickSim)
                    {
                        Debug.Log("CMDinit", "Quick Simulation mode activated: Now closing.");
                        Application.Exit();
                    }
                    else
                    {
                        this.Hide();
                        Status.Text = "In simulation";
                        Orbiter.WaitForSimEnd();

                        Debug.Log("CMDinit:SimExit", "orbiter process exit code {0}", Orbiter.OrbiterProcess.ExitCode);
                        Status.Text = "Orbiter exited with code " + Orbiter.OrbiterProcess.ExitCode + ".";
                        LaunchOrbiter.Enabled = true;
                        Paused.Enabled = true;
                        this.Show();
                    }
                }
                catch (Exception exc)
                {
                    Debug.Error(exc, "CMDinit");
                    var dial = MessageBox.Show("Error during scenario initialisation: \n" + exc.Message, exc.GetType().Name,
                            MessageBoxButtons.RetryCancel,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button2);
                    // Retry calls this method again, which parses every argument and launches
                    // again. Removing the already-removed Shown handler a second time does
                    // nothing.
                    if (dial == DialogResult.Retry)
                        Main_Shown(sender, e);
                    else
                        Application.Exit();
                }
            
            }
#endregion
        }

        private void Paused_CheckedChanged(object sender, EventArgs e)
        {
            Options.StartPaused = Paused.Checked;
        }

       
    }
}
