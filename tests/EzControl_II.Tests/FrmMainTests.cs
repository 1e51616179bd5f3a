using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EzControl_II;
using EzControl_II.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test drives frmMain as Program starts it, against a database server of its own on 127.0.0.1.
public class FrmMainTests : IDisposable
{
    readonly HttpListener server = new HttpListener();
    readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
    readonly string root;
    readonly string lanota = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly string plugins;
    readonly List<string> dialogs = new List<string>();
    frmMain form;

    public FrmMainTests()
    {
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        root = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
        free.Stop();
        server.Prefixes.Add(root);
        server.Start();
        server.BeginGetContext(Serve, null);
        plugins = Path.Combine(lanota, "Lanotalium_Data", "StreamingAssets", "Plugins");
        Directory.CreateDirectory(plugins);
        Settings.Default["databaseUrl"] = root + "db";
        Settings.Default.lanotaLocation = lanota;
        Database("9.9.9.9", root + "EzControl_II.exe");
    }

    public void Dispose()
    {
        server.Close();
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        Directory.Delete(lanota, true);
    }

    void Serve(IAsyncResult result)
    {
        HttpListenerContext context;
        try { context = server.EndGetContext(result); } catch (Exception) { return; }
        server.BeginGetContext(Serve, null);
        byte[] body;
        lock (files) files.TryGetValue(context.Request.Url.AbsolutePath.Substring(1), out body);
        context.Response.StatusCode = body == null ? 404 : 200;
        if (body != null) context.Response.OutputStream.Write(body, 0, body.Length);
        context.Response.Close();
    }

    void Database(string version, string link)
    {
        lock (files) files["db"] = Encoding.UTF8.GetBytes("EzControl plugin database\n" + version + "\n" + link + "\n\n"
            + "Alpha (alpha.txt)\nFirst plugin\n" + root + "alpha.txt\n0\n1\n"
            + "Beta (beta.txt)\nSecond plugin\n" + root + "beta.txt\n1\n2\n"
            + "Gamma (gamma.txt)\nThird plugin\n" + root + "gamma.txt\n2\n0");
    }

    T Get<T>(string field)
    {
        return (T)typeof(frmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    static void Raise(Control control, string evt, EventArgs e)
    {
        control.GetType().GetMethod("On" + evt, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
    }

    static void Wait(int ms)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (clock.ElapsedMilliseconds < ms)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    // Presses the named buttons, one a dialog, in the dialogs that open, and notes their captions.
    void Answer(params string[] buttons)
    {
        Queue<string> queue = new Queue<string>(buttons);
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += delegate
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                Button button = All(dialog).OfType<Button>().FirstOrDefault(b => b.Text == queue.Peek());
                if (button == null) continue;
                dialogs.Add(dialog.Text);
                queue.Dequeue();
                if (queue.Count == 0) timer.Dispose();
                button.PerformClick();
                return;
            }
        };
        timer.Start();
    }

    static IEnumerable<Control> All(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control d in All(c)) yield return d;
        }
    }

    List<PluginCard> Cards()
    {
        return Get<TabPage>("Dashboard").Controls.OfType<PluginCard>().OrderBy(c => c.CardTitle).ToList();
    }

    void Start()
    {
        form = new frmMain();
        form.Show();
    }

    [Fact]
    public void Start_OpensBorderlessWindowShowingTheChosenFolder()
    {
        Start();
        Assert.True(form.Visible);
        Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
        Assert.Equal("EzControl - " + lanota, Get<LollipopLabel>("lollipopLabel4").Text);
    }

    [Fact]
    public void PluginList_ShowsEveryRecordAndMarksInstalledOnes_AgainOnDashboard()
    {
        File.WriteAllText(Path.Combine(plugins, "alpha.txt"), "");
        Start();
        List<PluginCard> cards = Cards();
        Assert.Equal(new[] { "Alpha (alpha.txt)", "Beta (beta.txt)", "Gamma (gamma.txt)" }, cards.Select(c => c.CardTitle));
        Assert.Equal(new[] { 1, 2, 0 }, cards.Select(c => c.featured));
        Assert.Equal(new[] { true, false, false }, cards.Select(c => c.installed));
        Assert.Equal(2, Get<TabControl>("customTabControl1").SelectedIndex);

        File.WriteAllText(Path.Combine(plugins, "gamma.txt"), "");
        Raise(Get<LollipopButton>("lollipopButton3"), "Click", EventArgs.Empty);
        Assert.Equal(new[] { true, false, true }, Cards().Select(c => c.installed));
    }

    [Fact]
    public void FirstStart_AsksForTheFolderUntilItHoldsPlugins_SavesItAndLoadsTheList_CancelCloses()
    {
        Settings.Default.lanotaLocation = "";
        form = new frmMain();
        Get<FolderBrowserDialog>("folderDialog").SelectedPath = Path.Combine(lanota, "Lanotalium_Data");
        Answer("OK", "Cancel");
        form.Show();
        Assert.Equal(2, dialogs.Count);
        Assert.True(form.IsDisposed);

        Settings.Default.lanotaLocation = "";
        form = new frmMain();
        Get<FolderBrowserDialog>("folderDialog").SelectedPath = lanota;
        Answer("OK");
        form.Show();
        Assert.Equal(3, dialogs.Count);
        Settings.Default.Reload();
        Assert.Equal(lanota, Settings.Default.lanotaLocation);
        Assert.Equal("EzControl - " + lanota, Get<LollipopLabel>("lollipopLabel4").Text);
        Assert.Equal(3, Cards().Count);
    }

    [Fact]
    public void Offline_TheListAndTheUpdateCheckSayTheConnectionFailed()
    {
        lock (files) files.Remove("db");
        Answer("OK");
        Start();
        Assert.Empty(Cards());
        Answer("OK");
        Raise(Get<LollipopButton>("lollipopButton2"), "Click", EventArgs.Empty);
        Assert.Equal(new[] { "Connection error", "Connection error" }, dialogs);
    }

    [Fact]
    public void Locate_SavesTheChosenFolder_CancelKeepsIt()
    {
        Start();
        string other = Path.Combine(lanota, "Lanotalium_Data");
        Get<FolderBrowserDialog>("folderDialog").SelectedPath = other;
        LollipopButton locate = Get<LollipopButton>("lollipopButton4");
        Answer("Cancel");
        Raise(locate, "Click", EventArgs.Empty);
        Assert.Equal(lanota, Settings.Default.lanotaLocation);

        Answer("OK");
        Raise(locate, "Click", EventArgs.Empty);
        Settings.Default.Reload();
        Assert.Equal(other, Settings.Default.lanotaLocation);
        Assert.Equal("EzControl - " + other, Get<LollipopLabel>("lollipopLabel4").Text);
    }

    [Fact]
    public void SideButtons_MoveAndRecolourTheIndicator_ExitCloses()
    {
        Start();
        PictureBox indicator = Get<PictureBox>("pictureBox1");
        LollipopButton updater = Get<LollipopButton>("lollipopButton2");
        Raise(updater, "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        Wait(400);
        Assert.Equal(50, indicator.Width);
        Assert.Equal(Color.FromArgb(0x7b, 0xef, 0xaf), indicator.BackColor);

        Raise(updater, "MouseEnter", EventArgs.Empty);
        Wait(400);
        Assert.Equal(10, indicator.Width);
        Assert.Equal(Color.White, indicator.BackColor);
        Assert.Equal(updater.Top + updater.Height - 54, indicator.Top);

        Raise(Get<LollipopButton>("lollipopButton1"), "Click", EventArgs.Empty);
        Wait(100);
        Assert.True(form.IsDisposed);
    }

    void Install(PluginCard card, byte[] body)
    {
        lock (files) files[card.CardTitle.Split('(', ')')[1]] = body;
        Raise(card.Controls.OfType<LollipopFlatButton>().Single(), "Click", EventArgs.Empty);
        Assert.True(card.installed);
    }

    [Fact]
    public void InstallButton_PutsThePluginIntoThePluginsFolder_StillInstalledAfterReload()
    {
        Start();
        byte[] body = { 0, 1, 2, 255, 13, 10 };
        Install(Cards()[0], body);
        Assert.Equal(body, File.ReadAllBytes(Path.Combine(plugins, "alpha.txt")));
        Raise(Get<LollipopButton>("lollipopButton3"), "Click", EventArgs.Empty);
        Assert.True(Cards()[0].installed);
    }

    [Fact]
    public void InstallButton_UsesTheFolderOfEachInstallLocation()
    {
        Start();
        Install(Cards()[1], new byte[] { 1 });
        Install(Cards()[2], new byte[] { 2 });
        Assert.Equal(new byte[] { 1 }, File.ReadAllBytes(Path.Combine(lanota, "Lanotalium_Data", "StreamingAssets", "beta.txt")));
        Assert.Equal(new byte[] { 2 }, File.ReadAllBytes(Path.Combine(lanota, "gamma.txt")));
    }

    [Fact]
    public void Updater_SaysTheLatestIsRunning_OrOpensWithTheNewerVersion()
    {
        Database("1.0.0.0", root + "EzControl_II.exe");
        Start();
        TabControl pages = Get<TabControl>("customTabControl1");
        LollipopButton updater = Get<LollipopButton>("lollipopButton2");
        Answer("OK");
        Raise(updater, "Click", EventArgs.Empty);
        Assert.Equal(new[] { "Congratulations!" }, dialogs);
        Assert.Equal(2, pages.SelectedIndex);

        Database("1.2.0.0", root + "EzControl_II.exe");
        Raise(updater, "Click", EventArgs.Empty);
        Assert.Equal(1, pages.SelectedIndex);
        Assert.Equal("Available Update: 1.0.0.0 -> 1.2.0.0", Get<LollipopLabel>("lollipopLabel2").Text);
    }

    // The branch with a valid link renames the running program's file, here the test host's: it is checked by running the program.
    [Fact]
    public void InstallNow_RefusesALinkThatIsNotHttp()
    {
        Database("1.2.0.0", "ftp://127.0.0.1/EzControl_II.exe");
        Start();
        Raise(Get<LollipopButton>("lollipopButton2"), "Click", EventArgs.Empty);
        Answer("OK");
        Raise(Get<LollipopFlatButton>("lollipopFlatButton1"), "Click", EventArgs.Empty);
        Assert.Equal(new[] { "Invalid URL" }, dialogs);
    }
}
