/*
 * Drives the whole main window through Kich scripts. Each script logs in at the login dialog, then
 * clicks ribbon and control-box commands and checks the status bar, the command rights and
 * database rows read through Postgres. The main field is set when Run builds the window, so the
 * helpers below only work inside steps of a running script. The tests share one database and the
 * SMS gateway started by Gateway.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.Ribbon;
using LibraryApp;
using LORDELIX.HospitalLib.Classes;
using LORDELIX.HospitalSMS.Forms;
using Role;
using Xunit;

public class FrmMainTests
{
    /// <summary>
    /// Set again by every Run, so each step sees the window of the current script.
    /// </summary>
    FrmMain main;

    /// <summary>
    /// Found by walking the control tree and taking the first match; First throws if the window has
    /// no ribbon.
    /// </summary>
    Ribbon Ribbon => Kich.TatCa<Ribbon>(main).First();

    CommandBase Cmd(string key) => Ribbon.ControlBoxMenu.LeftCommands.First(c => c.Key == key);

    string Panel(int i) => Kich.TatCa<RibbonStatusBar>(main).First().LeftPanelCommands[i].Text;

    /// <summary>
    /// Assumes the form's first grid is bound to a DataTable; any other DataSource makes the cast
    /// throw.
    /// </summary>
    static DataTable Bang(Form f) => (DataTable)Kich.TatCa<DataGridView>(f).First().DataSource;

    static void DangNhap(Form f, string account)
    {
        Kich.Ten<TextBox>(f, "txtTaiKhoan").Text = account;
        // The test accounts use their own name as password.
        Kich.Ten<TextBox>(f, "txtMatKhau").Text = account;
        Kich.Nut(f, "Đăng nhập").PerformClick();
    }

    /// <summary>
    /// Every script built from this starts by answering the login dialog as admin.
    /// </summary>
    static Kich Admin() => new Kich().Khi<FrmDangNhap>(f => DangNhap(f, "admin"));

    /// <summary>Runs FrmMain as Program starts it.</summary>
    bool Run(Kich steps) => steps.Run(() => main = new FrmMain());

    [Fact]
    public void LoginShowsUserAndRightsAndLogoutLogsInAgain()
    {
        // Sets the stored version to a known value, so the check after login can expect exactly
        // "3.1".
        Postgres.ExecuteSQL("UPDATE current.system SET giatri = '3.0' WHERE tents = 'version'");
        Run(Admin()
            .Roi(() =>
            {
                Assert.Equal("Ngày hệ thống: " + Postgres.DATESYS.ToString("dd/MM/yyyy"), Panel(0));
                Assert.Equal("Tài khoản đăng nhập: admin - Họ tên: Quản trị hệ thống", Panel(1));
                Assert.Equal("3.1", Postgres.ExecuteScalar("SELECT giatri FROM current.system WHERE tents = 'version'"));
                Assert.True(Cmd("ribCmdPhanQuyen").Enabled && Cmd("ribCmdDatabase").Enabled);
                Assert.False(Ribbon.Minimized);
                // This step ends on an open catalogue; the next step expects the ribbon to have
                // been minimized by it.
                Kich.Lenh(main, "ribCmdDMKhoaTK");
            })
            .Roi(() =>
            {
                Assert.True(Ribbon.Minimized);
                // Logging out asks for confirmation, which the following Bam("Có") answers.
                Kich.Lenh(main, "ribCmdDangXuat");
            })
            .Bam("Có")
            .Khi<FrmDangNhap>(f =>
            {
                // After logout every MDI child except FrmHome has been closed.
                Assert.Equal(new[] { "FrmHome" }, main.MdiChildren.Select(c => c.Name));
                DangNhap(f, "nhanvien");
            })
            .Roi(() =>
            {
                Assert.Equal("Tài khoản đăng nhập: nhanvien - Họ tên: Nguyễn Văn An", Panel(1));
                // The staff account lacks the rights and database commands but can still log out
                // and quit.
                Assert.False(Cmd("ribCmdPhanQuyen").Enabled || Cmd("ribCmdDatabase").Enabled);
                Assert.True(Cmd("ribCmdDangXuat").Enabled && Cmd("ribCmdKetThuc").Enabled);
                Assert.False(Ribbon.Minimized);
            }));
    }

    [Fact]
    public void ThoatAtLoginAndKetThucCloseTheWindow()
    {
        // Run returns true only when the window closed on its own, here through "Thoát" at login.
        Assert.True(Run(new Kich().Khi<FrmDangNhap>(f => Kich.Nut(f, "Thoát").PerformClick())));
        // "Không" cancels the first request to quit and "Có" confirms the second, so the window
        // must close by itself.
        Assert.True(Run(Admin()
            .Roi(() => Kich.Lenh(main, "ribCmdKetThuc"))
            .Bam("Không")
            .Roi(() => Kich.Lenh(main, "ribCmdKetThuc"))
            .Bam("Có")));
    }

    [Fact]
    public void SmsCommandsCreateListSendAndLog()
    {
        // Points the API catalogue at the gateway with the password it accepts, so sending
        // succeeds.
        Gateway.Use("mk");
        // Ticks modulo 100000000 gives up to eight digits, e.g. 12345 gives "0912345", so a repeat
        // run is unlikely to reuse a number.
        string phone = "09" + System.DateTime.Now.Ticks % 100000000;
        Run(Admin()
            .Roi(() => Kich.Lenh(main, "ribCmdTaoSMS"))
            .Khi<FrmTaoSMS>(f =>
            {
                Kich.Ten<TextBox>(f, "txtSDT").Text = phone;
                Kich.Ten<TextBox>(f, "txtNoiDung").Text = "Mời tái khám";
                Kich.Nut(f, "Lưu").PerformClick();
            })
            .Roi(() =>
            {
                Kich.Lenh(main, "ribCmdSMSUser");
                Assert.Contains(phone, Bang(main.ActiveMdiChild).Rows.Cast<DataRow>().Select(r => r["sodienthoai"]));
                Kich.Lenh(main, "ribCmdSMSCanGui");
                Kich.Nut(main.ActiveMdiChild, "Gửi").PerformClick();
                // The gateway writes each message to the outbox as tab-separated fields: phone,
                // brandname "BV", content.
                Assert.Contains("\t" + phone + "\tBV\tMời tái khám", File.ReadAllText(Gateway.Outbox));
                Kich.Lenh(main, "ribCmdNhatKyGuiSMS");
                // `+ ""` turns a DBNull field into text before comparing.
                Assert.StartsWith("OK ", Bang(main.ActiveMdiChild).Rows.Cast<DataRow>().First(r => r["sodienthoai"] + "" == phone)["ketqua"] + "");
                Kich.Lenh(main, "ribCmdNhatKySMS");
                Assert.Contains(Bang(main.ActiveMdiChild).Rows.Cast<DataRow>(), r => (r["noidung"] + "").EndsWith(phone));
            }));
    }

    [Fact]
    public void CataloguesSaveAnAddedRow()
    {
        // Appending a GUID keeps the codes unique, so saving never collides with rows from earlier
        // runs.
        string u = System.Guid.NewGuid().ToString("N");
        // Each pair is a command key and a row in the grid's column order; the first column of the
        // last two catalogues is left null.
        var rows = new[]
        {
            ("ribCmdDMTiemNgua", new object[] { "VGB" + u, "Viêm gan B " + u, 30 }),
            ("ribCmdDMKhoaTK", new object[] { "NOI" + u, "Khoa Nội " + u }),
            ("ribCmdDMAPI", new object[] { null, "http://localhost:9/" + u, "tk", "mk", "BV" }),
            ("ribCmdSmsMau", new object[] { null, "TAIKHAM" + u, "Mời quý khách tái khám" }),
        };
        var steps = Admin();
        // Roi adds to the same list it returns, so ignoring its result still extends steps, and
        // each lambda captures its own key and row.
        foreach (var (key, row) in rows)
            steps.Roi(() =>
            {
                Kich.Lenh(main, key);
                Form f = main.ActiveMdiChild;
                Bang(f).Rows.Add(row);
                Kich.Nut(f, "Lưu").PerformClick();
                // Column 1 is compared because it holds a distinct value in every row above.
                Assert.Contains(Bang(f).Rows.Cast<DataRow>(), r => r[1].Equals(row[1]));
            });
        Run(steps);
    }

    [Fact]
    public void PhanQuyenGioiThieuAndDatabase()
    {
        // The file's text is kept so it can be written back after the script deletes and
        // regenerates it.
        string file = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CauHinhCSDL.txt"), old = File.ReadAllText(file);
        Run(Admin()
            .Roi(() =>
            {
                Kich.Lenh(main, "ribCmdPhanQuyen");
                var f = (FrmPhanQuyenND)main.ActiveMdiChild;
                var accounts = Kich.Ten<ListBox>(f, "lstTaiKhoan");
                // Nodes.Find searches all levels, and [0] throws if the command is missing from
                // the rights tree.
                TreeNode node = Kich.Ten<TreeView>(f, "tvwMenu").Nodes.Find("ribCmdTaoSMS", true)[0];
                Assert.Empty(Kich.Ten<TreeView>(f, "tvwMenu").Nodes.Find("ribCmdGioiThieu", true));
                // Grants "ribCmdTaoSMS" to the staff account and saves. Switching to admin and
                // back then shows the ticks are reloaded for each selected account.
                accounts.SelectedItem = "nhanvien";
                node.Checked = true;
                Kich.Nut(f, "Lưu").PerformClick();
                accounts.SelectedItem = "admin";
                Assert.False(node.Checked);
                accounts.SelectedItem = "nhanvien";
                Assert.True(node.Checked);
                Kich.Lenh(main, "ribCmdGioiThieu");
            })
            .Khi<FrmBanQuyen4>(f =>
            {
                Assert.Contains(Kich.TatCa<Label>(f), l => l.Text == "Bản quyền © 2016 thuộc về LORDELIX Sulutions");
                Kich.Nut(f, "Đóng").PerformClick();
            })
            .Roi(() => Kich.Lenh(main, "ribCmdDatabase"))
            .Khi<FrmCauHinh>(f =>
            {
                // Deleting the file first proves that "Lưu" writes it anew with the current
                // connection string.
                File.Delete(file);
                Kich.Nut(f, "Lưu").PerformClick();
            })
            .Roi(() => Assert.Equal(Postgres.ConnectionString, File.ReadAllText(file))));
        File.WriteAllText(file, old);
    }
}
