using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace EzControl_II
{
    // One record of the plugin database: its title, description, featured mark and whether it is installed.
    public class PluginCard : Control
    {
        public enum PluginInstallLocation { Plugins = 0, StreamingAssets = 1, Root = 2 }

        public int featured;
        public bool installed;
        private string description;
        private string link;
        private PluginInstallLocation location;
        private static readonly string[] InstallFolders = { "\\Lanotalium_Data\\StreamingAssets\\Plugins\\", "\\Lanotalium_Data\\StreamingAssets\\", "\\" };

        public PluginCard(string title, string description, string link, PluginInstallLocation location)
        {
            CardTitle = title;
            this.description = description;
            this.link = link;
            this.location = location;
            Height = 76;
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            LollipopFlatButton install = new LollipopFlatButton();
            install.FontColor = "#508ef5";
            install.Text = "Install";
            install.Dock = DockStyle.Right;
            install.Width = 100;
            install.Click += new EventHandler(install_Click);
            Controls.Add(install);
        }

        private void install_Click(object sender, EventArgs e)
        {
            WebClient client = new WebClient();
            client.DownloadFile(link, Properties.Settings.Default.lanotaLocation + InstallFolders[(int)location] + link.Substring(link.LastIndexOf('/') + 1));
            installed = true;
            Invalidate();
        }

        public string CardTitle { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (featured != 0)
            {
                Color mark = featured == 1 ? Color.FromArgb(0xf5, 0xb0, 0x41) : Color.FromArgb(0xe0, 0x4f, 0x5f);
                using (SolidBrush brush = new SolidBrush(mark))
                {
                    g.FillRectangle(brush, 0, 0, 6, Height);
                }
                TextRenderer.DrawText(g, featured == 1 ? "FEATURED" : "TOP PICK", Font, new Point(Width - 180, 12), mark);
            }
            using (Font bold = new Font(Font.FontFamily, 12F, FontStyle.Bold))
            {
                TextRenderer.DrawText(g, CardTitle, bold, new Point(20, 10), Color.FromArgb(0x33, 0x33, 0x33));
            }
            TextRenderer.DrawText(g, description, Font, new Rectangle(20, 36, Width - 220, Height - 40), Color.FromArgb(153, 153, 153), TextFormatFlags.WordBreak);
            if (installed)
            {
                TextRenderer.DrawText(g, "INSTALLED", Font, new Point(Width - 180, 44), Color.FromArgb(0x3c, 0xb3, 0x71));
            }
            g.DrawLine(Pens.Gainsboro, 0, Height - 1, Width, Height - 1);
        }
    }
}
