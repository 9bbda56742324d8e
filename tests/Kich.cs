using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.Ribbon;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A script played against a form run on an STA thread: each tick takes the next step once it is
/// ready, so modal dialogs are answered as a user answers them.
/// </summary>
public class Kich
{
    readonly List<(Func<Form, bool> ready, Action<Form> act)> steps = new List<(Func<Form, bool>, Action<Form>)>();

    public static Form Top => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);

    public Kich Khi<T>(Action<T> act) where T : Form { steps.Add((f => f is T, f => act((T)f))); return this; }

    /// <summary>Acts once no modal dialog is open.</summary>
    public Kich Roi(Action act) { steps.Add((f => !Application.OpenForms.Cast<Form>().Any(x => x.Modal), f => act())); return this; }

    /// <summary>Clicks the button of that text once the topmost form shows one.</summary>
    public Kich Bam(string text) { steps.Add((f => f != null && TatCa<Button>(f).Any(b => b.Text == text), f => Nut(f, text).PerformClick())); return this; }

    public static IEnumerable<T> TatCa<T>(Control c) =>
        c.Controls.Cast<Control>().SelectMany(x => (x is T t ? new[] { t } : new T[0]).Concat(TatCa<T>(x)));

    public static Button Nut(Form f, string text) => TatCa<Button>(f).First(b => b.Text == text);

    public static T Ten<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

    /// <summary>Clicks a ribbon or control-box command by its Key, through the item that shows it.</summary>
    public static void Lenh(Form main, string key) =>
        TatCa<ToolStrip>(main).SelectMany(s => s.Items.Cast<ToolStripItem>().Concat(s.Items.OfType<ToolStripDropDownItem>().SelectMany(d => d.DropDownItems.Cast<ToolStripItem>())))
            .First(i => (i.Tag as CommandBase)?.Key == key).PerformClick();

    /// <summary>
    /// Runs the form that tao makes until it closes or the script ends, then rethrows what failed.
    /// True when the form closed by itself before the script had to end it.
    /// </summary>
    public bool Run(Func<Form> tao)
    {
        ExceptionDispatchInfo loi = null;
        Form main = null;
        int i = 0, posted = 0;
        bool ended = false, skip = false;
        var sw = Stopwatch.StartNew();
        // Ticks are posted to the form's thread one at a time, so they also run inside a modal
        // dialog's loop. Mono runs what is pending in a closed dialog's loop before ShowDialog
        // returns, so the tick after each step is passed over.
        void Tick()
        {
            posted = 0;
            try
            {
                if (sw.Elapsed.TotalSeconds > 60) throw new TimeoutException("step " + i + " not ready on " + Top?.GetType().Name);
                if (skip) skip = false;
                else if (i == steps.Count && (ended = true)) Application.ExitThread();
                else if (steps[i].ready(Top))
                {
                    steps[i++].act(Top);
                    skip = true;
                }
            }
            catch (Exception ex)
            {
                loi = loi ?? ExceptionDispatchInfo.Capture(ex);
                i = steps.Count;
                Application.ExitThread();
            }
        }
        var th = new Thread(() =>
        {
            try { Application.Run(main = tao()); }
            catch (Exception ex) { loi = loi ?? ExceptionDispatchInfo.Capture(ex); }
        });
        th.SetApartmentState(ApartmentState.STA);
        th.Start();
        while (!th.Join(100) && sw.Elapsed.TotalSeconds < 90)
        {
            try { if (posted == 0 && main?.IsHandleCreated == true && (posted = 1) == 1) main.BeginInvoke((Action)Tick); }
            catch (Exception) { }
        }
        loi?.Throw();
        return !ended;
    }
}

/// <summary>The SMS gateway stand-in, started once for the tests on a free port of this machine.</summary>
public static class Gateway
{
    public static readonly string Outbox = Path.GetTempFileName();
    public static readonly string Url;

    static Gateway()
    {
        var l = new TcpListener(System.Net.IPAddress.Loopback, 0);
        l.Start();
        int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        Url = "http://localhost:" + port + "/sms";
        var p = Process.Start(new ProcessStartInfo("python3", $"gateway.py {port} tk mk BV \"{Outbox}\"") { UseShellExecute = false, RedirectStandardError = true, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
        EventHandler stop = delegate { p.Kill(); };
        AppDomain.CurrentDomain.ProcessExit += stop;
        AppDomain.CurrentDomain.DomainUnload += stop;
        for (int n = 0; n < 50; n++)
        {
            try { new TcpClient("localhost", port).Close(); return; }
            catch (SocketException) { Thread.Sleep(100); }
        }
    }

    /// <summary>Points the Brandname API catalogue at the stand-in, with this password.</summary>
    public static void Use(string password)
    {
        LibraryApp.Postgres.ExecuteSQL("DELETE FROM current.dmsmsapi; INSERT INTO current.dmsmsapi (url, taikhoan, matkhau, brandname) VALUES (@p0, 'tk', @p1, 'BV')", Url, password);
    }
}
