/*
 * FrmMain is the MDI main window. On Load it opens the home child form and then the login dialog.
 * A successful login fills the status bar, enables the control-box commands by admin rights, and
 * stores the account and working date in Classes.ShowForm for the other screens. A failed login
 * closes the window. All ribbon and control-box commands share ribCmdClick, which dispatches on
 * each command's Key. Logout closes every child except the home form and runs login again, and
 * child activation collapses the ribbon unless the home form is the active child.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.Ribbon;
using Janus.Windows.UI.Dock;
using Role;
using LORDELIX.HospitalLib.Classes;

namespace LORDELIX.HospitalSMS.Forms
{
    public partial class FrmMain : Form
    {
        #region Khai báo biến

        /// <summary>
        /// Kept so that loadFrmHome reuses the open home form instead of opening a second one.
        /// </summary>
        FrmHome objFrmHome;
        /// <summary>
        /// The latest login dialog. DisplayInfPanel, SetPQHeThong and setShowForm read its user
        /// fields, so they are called only after DangNhap has created it and the login succeeded.
        /// </summary>
        LibraryApp.FrmDangNhap objDangNhap;
        /// <summary>
        /// Reused by ShowPhanQuyen until the form is disposed.
        /// </summary>
        Role.FrmPhanQuyenND objPQTheoMenu;
        #endregion

        #region Khởi tạo và navigation

        public FrmMain()
        {
            InitializeComponent();
            Ctrl.StypeMain.SetStyleV4(this);
        }

        #endregion

        #region Sub Function

        private void loadFrmHome()
        {
            // A new home form is created only when none exists or the old one was disposed; an
            // open one is left as it is and not activated.
            if (objFrmHome == null || objFrmHome.IsDisposed)
            {
                objFrmHome = new FrmHome();
                objFrmHome.MdiParent = this;
                objFrmHome.Show();
                objFrmHome.Activate();
            }
        }
        private void DisplayInfPanel()
        {
            sbrpnlNgayLV.Text = "Ngày hệ thống: " + LibraryApp.Postgres.DATESYS.ToString("dd/MM/yyyy");
            sbrpnlUser.Text = "Tài khoản đăng nhập: " + objDangNhap.strUserName + " - Họ tên: " + objDangNhap.strFullName;
        }
        private void ShowAbout()
        {
            LibraryApp.FrmBanQuyen4 objBanQuyen = new LibraryApp.FrmBanQuyen4();
            objBanQuyen.ShowDialog(this);
        }
        private void KetThuc()
        {
            if (MsgBoxAdv.Confirm(MsgBoxAdv.MESS_EndProgram, true) == false) return;
            Dispose(true);
            Close();
        }
        private void DangNhap()
        {
            // A fresh dialog is built on every login, so a logout followed by login replaces all
            // user data from the previous session.
            objDangNhap = new LibraryApp.FrmDangNhap(Janus.Windows.Common.VisualStyle.Office2007, LibraryApp.FrmCauHinhMay.HopitalModule.HOSPITAL_SMS);

            objDangNhap.ShowDialog(this);
            if (objDangNhap.Login == true)
            {
                Ctrl.Waiting.waiting("Đang lấy dữ liệu....", this);
                DisplayInfPanel();
                SetPQHeThong();
                setShowForm();
                // The same version update also runs when login fails.
                LibraryApp.Postgres.ExecuteSQL("UPDATE current.system SET giatri = '3.1' WHERE tents = 'version'");
                Ctrl.Waiting.noWaiting();
            }
            else
            {
                LibraryApp.Postgres.ExecuteSQL("UPDATE current.system SET giatri = '3.1' WHERE tents = 'version'");
                // Closed once Load has returned: a form closed inside its own Load cannot be shown.
                BeginInvoke(new MethodInvoker(Close));
            }
        }
        private void DangXuat()
        {
            if (MsgBoxAdv.Confirm("Anh (Chị) có chắc chắn muốn đăng xuất không?") == true)
            {
                foreach (Form childForm in this.MdiChildren)
                {
                    // The home form is recognised by its Name and stays open across logout.
                    if (childForm.Name == "FrmHome")
                    {
                        continue;
                    }
                    childForm.Close();
                }
                // Mono raises MdiChildActivate while a closing child is still the active one.
                FrmMain_MdiChildActivate(this, EventArgs.Empty);
                // If this second login fails, the main window closes through the BeginInvoke in
                // DangNhap.
                DangNhap();
            }
        }
        private void Database()
        {
            LibraryApp.FrmCauHinh frmConfigDatabase = new LibraryApp.FrmCauHinh();
            frmConfigDatabase.ShowDialog(this);
        }
        private void setShowForm()
        {
            Classes.ShowForm.sTaiKhoan = objDangNhap.strUserName;
            Classes.ShowForm.dNgayLV = objDangNhap.NgayLV;
        }

        private void SetPQHeThong()
        {
            bool UserIsAllow = false;//user admin hoac nguoi co quyen admin
            if (objDangNhap.UserIsAdmin || objDangNhap.UserInAdminGroup)
            {
                UserIsAllow = true;
            }
            // Every control-box command except logout and exit follows UserIsAllow. For example,
            // for a non-admin user outside the admin group, Phân quyền and Cấu hình dữ liệu are
            // disabled while Đăng xuất and Kết thúc stay enabled.
            for (int i = 0; i < ribMain.ControlBoxMenu.LeftCommands.Count; i++)
            {
                if (ribMain.ControlBoxMenu.LeftCommands[i].Key != "ribCmdDangXuat" && ribMain.ControlBoxMenu.LeftCommands[i].Key != "ribCmdKetThuc")
                    ribMain.ControlBoxMenu.LeftCommands[i].Enabled = UserIsAllow;
            }
        }

        private void ShowPhanQuyen()
        {
            // The form is constructed only once and then reused. If the constructor throws, the
            // error is shown and the field keeps its null or disposed value, so the next click
            // tries again.
            if (objPQTheoMenu == null || objPQTheoMenu.IsDisposed)
            {
                try
                {
                    objPQTheoMenu = new FrmPhanQuyenND(this.ribMain, "ribTabTroGiup;", LibraryApp.FrmCauHinhMay.HopitalModule.HOSPITAL_SMS + "", Classes.ShowForm.sTaiKhoan, System.Environment.MachineName);
                }
                catch (Exception ex)
                {
                    MsgBoxAdv.Error("Lỗi khởi tạo phân quyền.", ex);
                    return;
                }
            }
            // MdiParent and the style are applied again on every call, including when an existing
            // form is reused.
            objPQTheoMenu.MdiParent = this;
            objPQTheoMenu.Show();
            Ctrl.StypeMain.SetStyleV4(objPQTheoMenu);
            objPQTheoMenu.Activate();

        }
        #endregion

        #region Event

        private void ribCmdClick(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            // Key is read from the sender by reflection. Appending "" turns a null Key into an
            // empty string, which matches no case, so the click does nothing.
            string Key = sender.GetType().GetProperty("Key").GetValue(sender, null) + "";
            switch (Key)
            {
                case "ribCmdPhanQuyen":
                    ShowPhanQuyen();
                    break;
                case "ribCmdDatabase":
                    Database();
                    break;
                case "ribCmdKetThuc":
                    KetThuc();
                    break;
                case "ribCmdDangXuat":
                    DangXuat();
                    break;
                case "ribCmdGioiThieu":
                    ShowAbout();
                    break;
                case "ribCmdSMSUser":
                    Classes.ShowForm.ShowQLSMSUser(this);
                    break;
                case "ribCmdSMSCanGui":
                    // The list for today is keyed on LibraryApp.Postgres.DATESYS, not on the
                    // working date taken from the login dialog.
                    HospitalLib.Classes.ShowSMS.ShowSendSMSTheoNgay(LibraryApp.Postgres.DATESYS, Classes.ShowForm.sTaiKhoan, this);
                    break;
                case "ribCmdTaoSMS":
                    // A new manual message starts with empty content and template type, AUTO_ID
                    // for both identifiers, and DATESYS for both dates. Any exception from the
                    // dialog is shown instead of being propagated.
                    string _content = "";
                    string _loaiMauSMS = "";
                    try
                    {
                        HospitalLib.Classes.ShowSMS.ShowDia(HospitalLib.Classes.ClsSMS.LoaiSMS.THU_CONG, LORDELIX.HospitalLib.Classes.ClsSMS.AUTO_ID, HospitalLib.Classes.ClsSMS.AUTO_ID, _loaiMauSMS, _content, LibraryApp.Postgres.DATESYS, LibraryApp.Postgres.DATESYS, Classes.ShowForm.sTaiKhoan, System.Environment.MachineName, "LORDELIX.Hospital SMS");
                    }
                    catch (Exception ex)
                    {
                        MsgBoxAdv.Error("Lỗi khởi tạo tin nhắn.", ex);
                    }
                    break;
                case "ribCmdDMTiemNgua":
                    Classes.ShowForm.ShowDMTiemNgua(this);
                    break;
                case "ribCmdDMKhoaTK":
                    Classes.ShowForm.ShowDMKhoaTK(this);
                    break;
                case "ribCmdDMAPI":
                    Classes.ShowForm.ShowDMSMSAPI(this);
                    break;
                case "ribCmdSmsMau":
                    OTH.Common.ClsShowForm.Show(typeof(OTH.XForms.Sms.XFrmSmsMau), this);
                    break;
                case "ribCmdNhatKyGuiSMS":
                    Classes.ShowForm.ShowDMNKSendSMS(this);
                    break;
                case "ribCmdNhatKySMS":
                    Classes.ShowForm.ShowDMNKTaoSMS(this);
                    break;
            }
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The version is written before login, so it is visible while the login dialog is
            // open.
            sbrpnlPhienBan.Text = "Phiên bản: " + Application.ProductVersion;

            // The home form is opened before DangNhap, so it is already a child when the modal
            // login dialog appears.
            loadFrmHome();
            DangNhap();
            
        }
        private void FrmMain_MdiChildActivate(object sender, EventArgs e)
        {
            // The ribbon is expanded only while the home form is active. Any other child, or no
            // child at all, collapses it.
            if (this.ActiveMdiChild != null && this.ActiveMdiChild.Name == "FrmHome")
                ribMain.Minimized = false;
            else
                ribMain.Minimized = true;
            // Any window flashing is stopped every time a child is activated.
            Ctrl.FlashWindow.Stop(this);
        }
         #endregion
    }
}
