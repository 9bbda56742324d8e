/*
 * Opens the SMS screens inside an MDI parent through one Show helper, which reuses an open child
 * of the same Name instead of building another. The date lists are FrmDanhSach instances, the
 * catalogues are FrmDanhMuc over their tables, and ShowDia opens the creation dialog modally. The
 * send list adds a Gửi button that passes each listed row to ClsSMS.Gui and then reloads.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LibraryApp;

namespace LORDELIX.HospitalLib.Classes
{
    public static class ShowSMS
    {
        /// <summary>Shows the form that tao makes as an MDI child of frmCha, or brings forward the one of that name already open.</summary>
        public static void Show(Form frmCha, string strTen, Func<Form> tao)
        {
            // tao runs only when no child has that Name. Arguments captured by the factory, such
            // as dNgay, therefore count only for the first opening; reopening keeps the window's
            // current date.
            Form frm = frmCha.MdiChildren.FirstOrDefault(f => f.Name == strTen) ?? tao();
            // Naming the form lets the next call find it among the MDI children.
            frm.Name = strTen;
            frm.MdiParent = frmCha;
            frm.Show();
            frm.Activate();
        }

        public static void ShowTheoDoiSMSUser(DateTime dNgay, string strTaiKhoan, Form frmCha)
        {
            Show(frmCha, "FrmTheoDoiSMSUser", () => new FrmDanhSach("Tin nhắn tái khám đã tạo",
                "SELECT id, sodienthoai, noidung, ngaygui, trangthai FROM current.sms WHERE ngaytao = @p0::date AND taikhoan = @p1 ORDER BY id",
                dNgay, strTaiKhoan));
        }

        public static void ShowSendSMSTheoNgay(DateTime dNgay, string strTaiKhoan, Form frmCha)
        {
            Show(frmCha, "FrmSendSMSTheoNgay", () =>
            {
                var frm = new FrmDanhSach("Tin nhắn cần gửi",
                    "SELECT id, sodienthoai, noidung, trangthai FROM current.sms WHERE ngaygui = @p0::date AND trangthai <> 1 ORDER BY id", dNgay);
                frm.ThemNut("Gửi", delegate
                {
                    try
                    {
                        // Loops over the rows loaded at the last reload. An exception from one row
                        // stops the loop, and rows already sent keep their new status.
                        foreach (DataRow r in frm.dtDanhSach.Rows)
                            ClsSMS.Gui((int)r["id"], r["sodienthoai"] + "", r["noidung"] + "", strTaiKhoan);
                    }
                    catch (Exception ex)
                    {
                        MsgBoxAdv.Error("Lỗi gửi tin nhắn.", ex);
                    }
                    // Runs whether or not sending failed, so the rows that went out drop off the
                    // list.
                    frm.TaiLai();
                });
                return frm;
            });
        }

        public static void ShowDia(ClsSMS.LoaiSMS loai, string strID1, string strID2, string strLoaiMau, string strNoiDung,
            DateTime dNgayTao, DateTime dNgayGui, string strTaiKhoan, string strMayTinh, string strUngDung)
        {
            // Modal, and disposed once closed.
            using (var frm = new FrmTaoSMS(loai, strID1, strID2, strLoaiMau, strNoiDung, dNgayTao, dNgayGui, strTaiKhoan, strMayTinh, strUngDung))
                frm.ShowDialog();
        }

        public static void ShowDMTiemNgua(string strTaiKhoan, Form frmCha)
        {
            Show(frmCha, "FrmDMTiemNgua", () => new FrmDanhMuc("Mũi tiêm ngừa", "dmtiemngua", strTaiKhoan));
        }

        public static void ShowDMTenKhoaTK(string strTaiKhoan, Form frmCha)
        {
            Show(frmCha, "FrmDMKhoaTK", () => new FrmDanhMuc("Khoa tái khám", "dmkhoatk", strTaiKhoan));
        }

        public static void ShowSMSAPI(string strTaiKhoan, Form frmCha)
        {
            Show(frmCha, "FrmSMSAPI", () => new FrmDanhMuc("Brandname API", "dmsmsapi", strTaiKhoan));
        }

        public static void ShowNKSendSMS(Form frmCha)
        {
            // The log day defaults to the database server's current date, read once when the
            // window is first built.
            Show(frmCha, "FrmNKSendSMS", () => new FrmDanhSach("Nhật ký hệ thống gửi",
                "SELECT n.thoigian, n.idsms, s.sodienthoai, n.taikhoan, n.ketqua FROM current.nhatkygui n JOIN current.sms s ON s.id = n.idsms "
                + "WHERE n.thoigian::date = @p0::date ORDER BY n.id DESC", Postgres.DATESYS));
        }

        public static void ShowNKTaoSMS(Form frmCha)
        {
            Show(frmCha, "FrmNKTaoSMS", () => new FrmDanhSach("Nhật ký thao tác người dùng",
                "SELECT thoigian, taikhoan, maytinh, noidung FROM current.nhatkythaotac WHERE thoigian::date = @p0::date ORDER BY id DESC", Postgres.DATESYS));
        }
    }
}
