using System;
using System.Collections.Specialized;
using System.Data;
using System.Net;
using System.Text;
using LibraryApp;

namespace LORDELIX.HospitalLib.Classes
{
    public static class ClsSMS
    {
        public enum LoaiSMS { THU_CONG }

        /// <summary>What a manual SMS carries for the records it is not linked to.</summary>
        public const string AUTO_ID = "AUTO";

        public static int Luu(LoaiSMS loai, string strID1, string strID2, string strLoaiMau, string strSDT, string strNoiDung,
            DateTime dNgayTao, DateTime dNgayGui, string strTaiKhoan, string strMayTinh, string strUngDung)
        {
            int id = (int)Postgres.ExecuteScalar("INSERT INTO current.sms (loai, idlk1, idlk2, loaimau, sodienthoai, noidung, ngaytao, ngaygui, taikhoan, maytinh, ungdung) "
                + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6::date, @p7::date, @p8, @p9, @p10) RETURNING id",
                loai.ToString(), strID1, strID2, strLoaiMau, strSDT, strNoiDung, dNgayTao, dNgayGui, strTaiKhoan, strMayTinh, strUngDung);
            Postgres.GhiNhatKy(strTaiKhoan, strMayTinh, "Tạo tin nhắn " + id + " gửi " + strSDT);
            return id;
        }

        /// <summary>
        /// Sends one SMS through the first gateway of the Brandname API catalogue, marks it sent or
        /// failed and writes the gateway's answer (or why it could not be reached) to the send log.
        /// </summary>
        public static bool Gui(int idSMS, string strSDT, string strNoiDung, string strTaiKhoan)
        {
            DataRow api = Postgres.GetTable("SELECT * FROM current.dmsmsapi ORDER BY id LIMIT 1").Rows[0];
            string strKetQua;
            try
            {
                using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                    strKetQua = Encoding.UTF8.GetString(wc.UploadValues(api["url"] + "", new NameValueCollection
                    {
                        { "user", api["taikhoan"] + "" }, { "password", api["matkhau"] + "" }, { "brandname", api["brandname"] + "" },
                        { "phone", strSDT }, { "message", strNoiDung }
                    }));
            }
            catch (WebException ex)
            {
                strKetQua = "ERR " + ex.Message;
            }
            bool bDaGui = strKetQua.StartsWith("OK");
            Postgres.ExecuteSQL("UPDATE current.sms SET trangthai = @p1 WHERE id = @p0; INSERT INTO current.nhatkygui (idsms, taikhoan, ketqua) VALUES (@p0, @p2, @p3)",
                idSMS, bDaGui ? 1 : 2, strTaiKhoan, strKetQua);
            return bDaGui;
        }
    }
}
