/*
 * Defines the login, connection-settings and about dialogs, each laid out by FrmNhapLieu. The
 * login dialog checks the account against current.nguoidung and leaves its results in public
 * fields for the caller to read after the dialog closes. The settings dialog edits the parts of
 * Postgres.ConnectionString and keeps them only if a connection succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ctrl;
using Janus.Windows.CalendarCombo;
using Janus.Windows.Common;
using Npgsql;

namespace LibraryApp
{
    public class FrmCauHinhMay
    {
        public enum HopitalModule { HOSPITAL_SMS }
    }

    public class FrmDangNhap : FrmNhapLieu
    {
        public bool Login, UserIsAdmin, UserInAdminGroup;
        public string strUserName, strFullName;
        public DateTime NgayLV;
        readonly TextBox txtTaiKhoan, txtMatKhau;
        readonly CalendarCombo cboNgayLV;

        public FrmDangNhap(VisualStyle style, FrmCauHinhMay.HopitalModule module) : base("Đăng nhập", 130)
        {
            txtTaiKhoan = Them("Tài khoản", new TextBox { Name = "txtTaiKhoan" });
            txtMatKhau = Them("Mật khẩu", new TextBox { Name = "txtMatKhau", UseSystemPasswordChar = true });
            // Prefilled with the database server's date, so the database must answer while the
            // dialog is being built.
            cboNgayLV = Them("Ngày làm việc", new CalendarCombo { CustomFormat = "dd/MM/yyyy", DateFormat = DateFormat.Custom, Value = Postgres.DATESYS });
            ThemNut("Thoát", delegate { Close(); });
            // Enter triggers the login attempt.
            AcceptButton = ThemNut("Đăng nhập", DangNhap);
        }

        void DangNhap(object sender, EventArgs e)
        {
            // The password is compared as its md5 hash inside the query, and both values go in as
            // parameters.
            DataTable dt = Postgres.GetTable("SELECT hoten, nhom FROM current.nguoidung WHERE taikhoan = @p0 AND matkhau = md5(@p1)", txtTaiKhoan.Text, txtMatKhau.Text);
            // With no match the dialog stays open for another try, and Login stays false.
            if (dt.Rows.Count == 0)
            {
                MsgBoxAdv.Error("Tài khoản hoặc mật khẩu không đúng.", null);
                return;
            }
            // These fields are set only here, so a dialog closed with Thoát leaves Login false for
            // the caller to check.
            Login = true;
            strUserName = txtTaiKhoan.Text;
            strFullName = dt.Rows[0]["hoten"] + "";
            NgayLV = cboNgayLV.Value.Date;
            // Admin is decided by the account name alone, while group membership comes from the
            // nhom column.
            UserIsAdmin = strUserName == "admin";
            UserInAdminGroup = dt.Rows[0]["nhom"] + "" == "ADMIN";
            Close();
        }
    }

    /// <summary>The database connection settings.</summary>
    public class FrmCauHinh : FrmNhapLieu
    {
        public FrmCauHinh() : base("Cấu hình dữ liệu", 190)
        {
            // Fields start from the current connection string.
            var csb = new NpgsqlConnectionStringBuilder(Postgres.ConnectionString);
            TextBox txtHost = Them("Máy chủ", new TextBox { Name = "txtHost", Text = csb.Host });
            TextBox txtPort = Them("Cổng", new TextBox { Name = "txtPort", Text = csb.Port + "" });
            TextBox txtDatabase = Them("Cơ sở dữ liệu", new TextBox { Name = "txtDatabase", Text = csb.Database });
            TextBox txtUser = Them("Tài khoản", new TextBox { Name = "txtUser", Text = csb.Username });
            TextBox txtPassword = Them("Mật khẩu", new TextBox { Name = "txtPassword", Text = csb.Password, UseSystemPasswordChar = true });
            ThemNut("Thoát", delegate { Close(); });
            ThemNut("Lưu", delegate
            {
                try
                {
                    csb.Host = txtHost.Text;
                    // A port that is not a number throws here and lands in the catch before
                    // anything is saved.
                    csb.Port = int.Parse(txtPort.Text);
                    csb.Database = txtDatabase.Text;
                    csb.Username = txtUser.Text;
                    csb.Password = txtPassword.Text;
                    // SaveConnection opens a connection before writing the file, so settings that
                    // cannot connect throw and the old configuration stays.
                    Postgres.SaveConnection(csb.ToString());
                    Close();
                }
                catch (Exception ex)
                {
                    MsgBoxAdv.Error("Không kết nối được, cấu hình cũ được giữ nguyên.", ex);
                }
            });
        }
    }

    /// <summary>The about dialog.</summary>
    public class FrmBanQuyen4 : FrmNhapLieu
    {
        public FrmBanQuyen4() : base("Giới thiệu", 120)
        {
            Them("Sản phẩm", new Label { Text = Application.ProductName });
            Them("Phiên bản", new Label { Text = Application.ProductVersion });
            Them(null, new Label { Text = "Bản quyền © 2016 thuộc về LORDELIX Sulutions" });
            ThemNut("Đóng", delegate { Close(); });
        }
    }
}
