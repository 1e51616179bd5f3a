using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Transitions;
using ActualCompiler;
using System.IO;

namespace EzControl_II
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Used with SendMessage so that a press on the top panel reaches Windows as a press on the
        /// title bar, which lets the borderless form be dragged.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        FolderBrowserDialog folderDialog = new FolderBrowserDialog();
        private string DownloadLink;
        private string AppDatabase;

        public frmMain()
        {
            InitializeComponent();
            // Removes the previous executable that an earlier update renamed aside.
            if (File.Exists(Application.ExecutablePath + ".old"))
            {
                File.Delete(Application.ExecutablePath + ".old");
            }
            lollipopLabel4.Text = "EzControl - " + Properties.Settings.Default.lanotaLocation;
        }
        #region Functions
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll",EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();
        #endregion

        #region Mouse Events
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams baseParams = base.CreateParams;
                baseParams.ClassStyle = baseParams.ClassStyle | 0x00030000;
                return baseParams;
            }
        }
        private void FormDrag(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The mouse capture is released first so that the caption message can start the
                // native window move.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        private void lollipopButton1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void TabSelected(object sender, MouseEventArgs e)
        {
            // The pressed tab's marker grows from 10 to 50 pixels wide and turns green;
            // TabNavigate shrinks it back.
            Transition.run(pictureBox1, "Width", 50, new TransitionType_CriticalDamping(200));
            Color col = Color.FromArgb(0x7b, 0xef, 0xaf);
            Transition.run(pictureBox1, "BackColor", col, new TransitionType_CriticalDamping(200));
        }

        private void TabNavigate(object sender, EventArgs e)
        {
            Transition.run(pictureBox1, "Width", 10, new TransitionType_CriticalDamping(200));
            Color col = Color.White;
            Transition.run(pictureBox1, "BackColor", col, new TransitionType_CriticalDamping(200));
            // The panel height cancels out, so Top becomes the button's Y plus its height minus
            // 54: the Updater button (Y 60, height 54) gives 60.
            Transition.run(pictureBox1, "Top", panel2.Height - (panel2.Height - (sender as LollipopButton).Location.Y) + ((sender as LollipopButton).Height - 54), new TransitionType_Deceleration(200));
        }
        #endregion

        #region Common Functions
        private string GetLine(string text, int lineNo)
        {
            // Removing CR first lets CRLF and LF text split the same way.
            string[] lines = text.Replace("\r", "").Split('\n');
            // lineNo is one-based: for "a\r\nb", 2 gives "b" and 3 gives null, while 0 throws.
            return lines.Length >= lineNo ? lines[lineNo - 1] : null;
        }

        // Fetches the database text, or says why it couldn't and gives null.
        private string DownloadDatabase()
        {
            WebClient client = new WebClient();
            try
            {
                // Only a WebException is caught here; any other exception goes to the caller.
                return client.DownloadString(Properties.Settings.Default.databaseUrl);
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message, "Connection error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        private void lollipopButton3_Click(object sender, EventArgs e)
        {
            customTabControl1.SelectedIndex = 0;
            ReloadList();
        }

        private void lollipopButton2_Click(object sender, EventArgs e)
        {
            string database = DownloadDatabase();
            if (database == null)
            {
                return;
            }
            string versionNum = GetLine(database, 2);
            DownloadLink = GetLine(database, 3);
            // This is an exact string match, so any difference from the running version, older or
            // newer, is offered as an update.
            if (versionNum == Application.ProductVersion)
            {
                MessageBox.Show("You're on the latest version!","Congratulations!");
            }
            else
            {
                customTabControl1.SelectedIndex = 1;
                lollipopLabel2.Text = "Available Update: " + Application.ProductVersion + " -> " + versionNum;
            }
        }

        private void startDownload(string url, string destination)
        {
            WebClient webClient = new WebClient();
            webClient.DownloadProgressChanged += client_DownloadProgressChanged;
            webClient.DownloadFileCompleted += client_DownloadFileCompleted;
            webClient.DownloadFileAsync(new Uri(url), destination);
        }
        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                //increment progressbar value
                double bytesIn = e.BytesReceived;
                double totalBytes = e.TotalBytesToReceive;
                // For example, 512 of 2048 bytes gives 25, which is shown as "25% Downloaded." and
                // set on the bar.
                double percentage = bytesIn / totalBytes * 100;
                lollipopLabel3.Text = Math.Truncate(percentage).ToString() + "% Downloaded.";
                lollipopProgressBar1.Value = int.Parse(Math.Truncate(percentage).ToString());
            }
            catch
            {

            }
        }
        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // The partly written download at the executable path is deleted, and the renamed
                // original is moved back.
                File.Delete(Application.ExecutablePath);
                File.Move(Application.ExecutablePath + ".old", Application.ExecutablePath);
                MessageBox.Show(e.Error.Message, "Update failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (MessageBox.Show("Would you like to exit and complete this update?", "Installation finished!", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // This starts the file now at the executable path, the new download, before this
                // process exits; the new process then deletes ".old".
                System.Diagnostics.Process.Start(Application.ExecutablePath);
                Application.Exit();
            }
        }

        private void lollipopFlatButton1_Click(object sender, EventArgs e)
        {
            Uri uriResult;
            // A null or relative link, or one with a scheme other than http or https, fails this
            // check.
            bool isValidURL = Uri.TryCreate(DownloadLink, UriKind.Absolute, out uriResult) && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
            if (isValidURL)
            {
                // The rename is skipped when ".old" already exists, because File.Move throws if
                // the target is present.
                if (!File.Exists(Application.ExecutablePath + ".old"))
                {
                    File.Move(Application.ExecutablePath, Application.ExecutablePath + ".old");
                }
                // The download is written over the path that was just freed, and completion is
                // handled in client_DownloadFileCompleted.
                startDownload(DownloadLink, Application.ExecutablePath);
            }
            else
            {
                MessageBox.Show("The installation link is not a valid http/https url! If you think this is an error, please don't hesitate to report to exampledev via Discord (@exampledev#0000)", "Invalid URL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ReloadList()
        {
            Dashboard.Controls.Clear();
            AppDatabase = DownloadDatabase();
            if (AppDatabase == null)
            {
                return;
            }
            int startpoint = 5;
            int AppDBLength = AppDatabase.Split('\n').Length;
            while (startpoint + 4 <= AppDBLength)
            {
                PluginCard p = new PluginCard(GetLine(AppDatabase, startpoint), GetLine(AppDatabase, startpoint + 1), GetLine(AppDatabase, startpoint + 2), (PluginCard.PluginInstallLocation)Convert.ToInt32(GetLine(AppDatabase, startpoint + 3)));
                Dashboard.Controls.Add(p);
                p.Dock = DockStyle.Top;
                // "1" and "2" become those featured values; anything else, including a missing
                // line, becomes 0.
                if (GetLine(AppDatabase, startpoint + 4) == "1")
                {
                    p.featured = 1;
                }
                else if (GetLine(AppDatabase, startpoint + 4) == "2")
                {
                    p.featured = 2;
                }
                else
                {
                    p.featured = 0;
                }
                startpoint = startpoint + 5;
                // If the plugin folder is missing, GetFiles throws DirectoryNotFoundException,
                // which frmMain_Load catches. The folder is re-read for each record.
                DirectoryInfo dif = new DirectoryInfo(Properties.Settings.Default.lanotaLocation + "\\Lanotalium_Data\\StreamingAssets\\Plugins\\");
                FileInfo[] files = dif.GetFiles();
                foreach (FileInfo fi in files)
                {
                    // A card counts as installed when its title contains any plugin file's name,
                    // and Invalidate repaints it.
                    if (p.CardTitle.Contains(fi.Name))
                    {
                        p.installed = true;
                        p.Invalidate();
                    }
                }
            }
            // The Dashboard tab is shown only after every card is added; when the download fails,
            // an earlier return leaves the selected tab unchanged.
            customTabControl1.SelectedIndex = 2;
        }

        private void lollipopButton4_Click(object sender, EventArgs e)
        {
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen folder is saved, so later runs and ReloadList use it.
                Properties.Settings.Default.lanotaLocation = folderDialog.SelectedPath;
                Properties.Settings.Default.Save();
                lollipopLabel4.Text = "EzControl - " + Properties.Settings.Default.lanotaLocation;
            }
        }
        #endregion

        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                ReloadList();
            }
            catch (DirectoryNotFoundException)
            {
                // Cancelling the dialog closes the form instead of loading without a folder.
                if (folderDialog.ShowDialog() != DialogResult.OK)
                {
                    Close();
                    return;
                }
                Properties.Settings.Default.lanotaLocation = folderDialog.SelectedPath;
                Properties.Settings.Default.Save();
                lollipopLabel4.Text = "EzControl - " + Properties.Settings.Default.lanotaLocation;
                // The retry calls this method again, so it repeats until a valid folder is chosen
                // or the dialog is cancelled.
                frmMain_Load(sender, e);
            }
        }
    }
}
