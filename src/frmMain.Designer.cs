namespace EzControl_II
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lollipopLabel4 = new LollipopLabel();
            this.lollipopButton4 = new LollipopButton();
            this.lollipopButton1 = new LollipopButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lollipopButton2 = new LollipopButton();
            this.lollipopButton3 = new LollipopButton();
            this.customTabControl1 = new ActualCompiler.CustomTabControl(this.components);
            this.DashboardDataFetch = new System.Windows.Forms.TabPage();
            this.lollipopLabel1 = new LollipopLabel();
            this.Updater = new System.Windows.Forms.TabPage();
            this.lollipopLabel3 = new LollipopLabel();
            this.lollipopProgressBar1 = new LollipopProgressBar();
            this.lollipopFlatButton1 = new LollipopFlatButton();
            this.lollipopLabel2 = new LollipopLabel();
            this.Dashboard = new System.Windows.Forms.TabPage();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.customTabControl1.SuspendLayout();
            this.DashboardDataFetch.SuspendLayout();
            this.Updater.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkSlateGray;
            this.panel1.Controls.Add(this.lollipopLabel4);
            this.panel1.Controls.Add(this.lollipopButton4);
            this.panel1.Controls.Add(this.lollipopButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1052, 34);
            this.panel1.TabIndex = 1;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormDrag);
            // 
            // lollipopLabel4
            // 
            this.lollipopLabel4.AutoSize = true;
            this.lollipopLabel4.BackColor = System.Drawing.Color.Transparent;
            this.lollipopLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lollipopLabel4.ForeColor = System.Drawing.Color.White;
            this.lollipopLabel4.Location = new System.Drawing.Point(7, 7);
            this.lollipopLabel4.Name = "lollipopLabel4";
            this.lollipopLabel4.Size = new System.Drawing.Size(234, 17);
            this.lollipopLabel4.TabIndex = 3;
            this.lollipopLabel4.Text = "EzControl - C:\\Users\\Public\\Desktop";
            // 
            // lollipopButton4
            // 
            this.lollipopButton4.BackColor = System.Drawing.Color.Transparent;
            this.lollipopButton4.BGColor = "#508ef5";
            this.lollipopButton4.CornerStyle = LollipopButton.RoundedStyle.RoundWhole;
            this.lollipopButton4.FontColor = "#ffffff";
            this.lollipopButton4.Location = new System.Drawing.Point(934, 0);
            this.lollipopButton4.Name = "lollipopButton4";
            this.lollipopButton4.RoundedRadius = 0;
            this.lollipopButton4.Size = new System.Drawing.Size(68, 34);
            this.lollipopButton4.TabIndex = 2;
            this.lollipopButton4.Text = "Locate Lanotalium";
            this.lollipopButton4.Click += new System.EventHandler(this.lollipopButton4_Click);
            // 
            // lollipopButton1
            // 
            this.lollipopButton1.BackColor = System.Drawing.Color.Transparent;
            this.lollipopButton1.BGColor = "#508ef5";
            this.lollipopButton1.CornerStyle = LollipopButton.RoundedStyle.RoundWhole;
            this.lollipopButton1.FontColor = "#ffffff";
            this.lollipopButton1.Location = new System.Drawing.Point(999, 0);
            this.lollipopButton1.Name = "lollipopButton1";
            this.lollipopButton1.RoundedRadius = 0;
            this.lollipopButton1.Size = new System.Drawing.Size(53, 34);
            this.lollipopButton1.TabIndex = 2;
            this.lollipopButton1.Text = "Exit";
            this.lollipopButton1.Click += new System.EventHandler(this.lollipopButton1_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.lollipopButton2);
            this.panel2.Controls.Add(this.lollipopButton3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 532);
            this.panel2.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(10, 54);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // lollipopButton2
            // 
            this.lollipopButton2.BackColor = System.Drawing.Color.Transparent;
            this.lollipopButton2.BGColor = "#508ef5";
            this.lollipopButton2.CornerStyle = LollipopButton.RoundedStyle.RoundWhole;
            this.lollipopButton2.FontColor = "#333333";
            this.lollipopButton2.Location = new System.Drawing.Point(-1, 60);
            this.lollipopButton2.Name = "lollipopButton2";
            this.lollipopButton2.RoundedRadius = 0;
            this.lollipopButton2.Size = new System.Drawing.Size(203, 54);
            this.lollipopButton2.TabIndex = 3;
            this.lollipopButton2.Text = "Updater";
            this.lollipopButton2.Click += new System.EventHandler(this.lollipopButton2_Click);
            this.lollipopButton2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TabSelected);
            this.lollipopButton2.MouseEnter += new System.EventHandler(this.TabNavigate);
            // 
            // lollipopButton3
            // 
            this.lollipopButton3.BackColor = System.Drawing.Color.Transparent;
            this.lollipopButton3.BGColor = "#508ef5";
            this.lollipopButton3.CornerStyle = LollipopButton.RoundedStyle.RoundWhole;
            this.lollipopButton3.FontColor = "#333333";
            this.lollipopButton3.Location = new System.Drawing.Point(-1, 0);
            this.lollipopButton3.Name = "lollipopButton3";
            this.lollipopButton3.RoundedRadius = 0;
            this.lollipopButton3.Size = new System.Drawing.Size(201, 54);
            this.lollipopButton3.TabIndex = 4;
            this.lollipopButton3.Text = "Dashboard";
            this.lollipopButton3.Click += new System.EventHandler(this.lollipopButton3_Click);
            this.lollipopButton3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TabSelected);
            this.lollipopButton3.MouseEnter += new System.EventHandler(this.TabNavigate);
            // 
            // customTabControl1
            // 
            this.customTabControl1.Controls.Add(this.DashboardDataFetch);
            this.customTabControl1.Controls.Add(this.Updater);
            this.customTabControl1.Controls.Add(this.Dashboard);
            this.customTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTabControl1.Location = new System.Drawing.Point(200, 34);
            this.customTabControl1.Name = "customTabControl1";
            this.customTabControl1.SelectedIndex = 0;
            this.customTabControl1.Size = new System.Drawing.Size(852, 532);
            this.customTabControl1.TabIndex = 3;
            // 
            // DashboardDataFetch
            // 
            this.DashboardDataFetch.BackColor = System.Drawing.Color.White;
            this.DashboardDataFetch.Controls.Add(this.lollipopLabel1);
            this.DashboardDataFetch.Location = new System.Drawing.Point(4, 22);
            this.DashboardDataFetch.Name = "DashboardDataFetch";
            this.DashboardDataFetch.Padding = new System.Windows.Forms.Padding(3);
            this.DashboardDataFetch.Size = new System.Drawing.Size(844, 506);
            this.DashboardDataFetch.TabIndex = 0;
            this.DashboardDataFetch.Text = "tDashFetchData";
            // 
            // lollipopLabel1
            // 
            this.lollipopLabel1.AutoSize = true;
            this.lollipopLabel1.BackColor = System.Drawing.Color.Transparent;
            this.lollipopLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 60F);
            this.lollipopLabel1.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lollipopLabel1.Location = new System.Drawing.Point(135, 245);
            this.lollipopLabel1.Name = "lollipopLabel1";
            this.lollipopLabel1.Size = new System.Drawing.Size(575, 91);
            this.lollipopLabel1.TabIndex = 0;
            this.lollipopLabel1.Text = "Loading Data...";
            // 
            // Updater
            // 
            this.Updater.BackColor = System.Drawing.Color.White;
            this.Updater.Controls.Add(this.lollipopLabel3);
            this.Updater.Controls.Add(this.lollipopProgressBar1);
            this.Updater.Controls.Add(this.lollipopFlatButton1);
            this.Updater.Controls.Add(this.lollipopLabel2);
            this.Updater.Location = new System.Drawing.Point(4, 22);
            this.Updater.Name = "Updater";
            this.Updater.Padding = new System.Windows.Forms.Padding(3);
            this.Updater.Size = new System.Drawing.Size(844, 506);
            this.Updater.TabIndex = 1;
            this.Updater.Text = "tUpdate";
            // 
            // lollipopLabel3
            // 
            this.lollipopLabel3.AutoSize = true;
            this.lollipopLabel3.BackColor = System.Drawing.Color.Transparent;
            this.lollipopLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lollipopLabel3.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lollipopLabel3.Location = new System.Drawing.Point(242, 244);
            this.lollipopLabel3.Name = "lollipopLabel3";
            this.lollipopLabel3.Size = new System.Drawing.Size(139, 17);
            this.lollipopLabel3.TabIndex = 3;
            this.lollipopLabel3.Text = "Awaiting user input...";
            // 
            // lollipopProgressBar1
            // 
            this.lollipopProgressBar1.BGColor = "#508ef5";
            this.lollipopProgressBar1.Location = new System.Drawing.Point(10, 269);
            this.lollipopProgressBar1.Name = "lollipopProgressBar1";
            this.lollipopProgressBar1.Size = new System.Drawing.Size(826, 10);
            this.lollipopProgressBar1.TabIndex = 2;
            this.lollipopProgressBar1.Text = "lollipopProgressBar1";
            this.lollipopProgressBar1.Value = 0;
            // 
            // lollipopFlatButton1
            // 
            this.lollipopFlatButton1.BackColor = System.Drawing.Color.Transparent;
            this.lollipopFlatButton1.FontColor = "#508ef5";
            this.lollipopFlatButton1.Location = new System.Drawing.Point(10, 222);
            this.lollipopFlatButton1.Name = "lollipopFlatButton1";
            this.lollipopFlatButton1.Size = new System.Drawing.Size(226, 41);
            this.lollipopFlatButton1.TabIndex = 1;
            this.lollipopFlatButton1.Text = "Install Now!";
            this.lollipopFlatButton1.Click += new System.EventHandler(this.lollipopFlatButton1_Click);
            // 
            // lollipopLabel2
            // 
            this.lollipopLabel2.AutoSize = true;
            this.lollipopLabel2.BackColor = System.Drawing.Color.Transparent;
            this.lollipopLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lollipopLabel2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lollipopLabel2.Location = new System.Drawing.Point(6, 200);
            this.lollipopLabel2.Name = "lollipopLabel2";
            this.lollipopLabel2.Size = new System.Drawing.Size(232, 17);
            this.lollipopLabel2.TabIndex = 0;
            this.lollipopLabel2.Text = "Available Update: 1.0.0.0 -> 1.0.0.0";
            // 
            // Dashboard
            // 
            this.Dashboard.AutoScroll = true;
            this.Dashboard.BackColor = System.Drawing.Color.White;
            this.Dashboard.Location = new System.Drawing.Point(4, 22);
            this.Dashboard.Name = "Dashboard";
            this.Dashboard.Size = new System.Drawing.Size(844, 506);
            this.Dashboard.TabIndex = 2;
            this.Dashboard.Text = "tDashboard";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 566);
            this.Controls.Add(this.customTabControl1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "EzControl Dashboard";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.customTabControl1.ResumeLayout(false);
            this.DashboardDataFetch.ResumeLayout(false);
            this.DashboardDataFetch.PerformLayout();
            this.Updater.ResumeLayout(false);
            this.Updater.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LollipopButton lollipopButton1;
        private System.Windows.Forms.Panel panel2;
        private ActualCompiler.CustomTabControl customTabControl1;
        private System.Windows.Forms.TabPage DashboardDataFetch;
        private System.Windows.Forms.TabPage Updater;
        private System.Windows.Forms.PictureBox pictureBox1;
        private LollipopButton lollipopButton2;
        private LollipopButton lollipopButton3;
        private System.Windows.Forms.TabPage Dashboard;
        private LollipopLabel lollipopLabel1;
        private LollipopLabel lollipopLabel3;
        private LollipopProgressBar lollipopProgressBar1;
        private LollipopFlatButton lollipopFlatButton1;
        private LollipopLabel lollipopLabel2;
        private LollipopButton lollipopButton4;
        private LollipopLabel lollipopLabel4;
    }
}
