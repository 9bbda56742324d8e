/*
 * Opens the login dialog and the database settings dialog directly in Kich scripts. It checks that
 * bad input is refused with a message and leaves the form open and the earlier state intact.
 */
using System.IO;
using Janus.Windows.Common;
using LibraryApp;
using Xunit;

public class LibraryAppTests
{
    [Fact]
    public void LoginRefusesWrongPasswordThenFillsUser()
    {
        // Assigned by Run's factory, so the steps and the checks after Run read the same dialog.
        FrmDangNhap dn = null;
        new Kich()
            .Roi(() =>
            {
                Kich.Ten<System.Windows.Forms.TextBox>(dn, "txtTaiKhoan").Text = "admin";
                // A wrong password brings up a message, which Bam("Đóng") dismisses before the
                // retry.
                Kich.Ten<System.Windows.Forms.TextBox>(dn, "txtMatKhau").Text = "sai";
                Kich.Nut(dn, "Đăng nhập").PerformClick();
            })
            .Bam("Đóng")
            .Roi(() =>
            {
                Assert.False(dn.Login);
                // After the refusal the login dialog must still be the top visible form.
                Assert.Same(dn, Kich.Top);
                Kich.Ten<System.Windows.Forms.TextBox>(dn, "txtMatKhau").Text = "admin";
                Kich.Nut(dn, "Đăng nhập").PerformClick();
            })
            .Run(() => dn = new FrmDangNhap(VisualStyle.Office2007, FrmCauHinhMay.HopitalModule.HOSPITAL_SMS));
        // These properties are read after Run has closed the dialog.
        Assert.True(dn.Login && dn.UserIsAdmin && dn.UserInAdminGroup);
        Assert.Equal("Quản trị hệ thống", dn.strFullName);
        Assert.Equal(Postgres.DATESYS, dn.NgayLV);
    }

    [Fact]
    public void DatabaseSettingsKeptWhenNewOnesDoNotConnect()
    {
        string path = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CauHinhCSDL.txt");
        // Both the live connection string and the file text are kept for comparison after the
        // failed save.
        string old = Postgres.ConnectionString, file = File.ReadAllText(path);
        new Kich()
            .Khi<FrmCauHinh>(f =>
            {
                // Port 1 is expected not to connect, so saving must be refused and the dialog left
                // open.
                Kich.Ten<System.Windows.Forms.TextBox>(f, "txtPort").Text = "1";
                Kich.Nut(f, "Lưu").PerformClick();
            })
            .Bam("Đóng")
            .Roi(() => Assert.IsType<FrmCauHinh>(Kich.Top))
            .Run(() => new FrmCauHinh());
        Assert.Equal(old, Postgres.ConnectionString);
        Assert.Equal(file, File.ReadAllText(path));
    }
}
