/*
 * Tests the SMS library forms on their own, without the main window. Kich runs either a dialog or
 * a bare MDI parent, and results are checked in current.sms and its send log current.nhatkygui.
 * Sms and State insert a message and read back its latest send status.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LibraryApp;
using LORDELIX.HospitalLib.Classes;
using Xunit;

public class HospitalLibTests
{
    static int Sms(string phone, DateTime send) => (int)Postgres.ExecuteScalar(
        "INSERT INTO current.sms (sodienthoai, noidung, ngaygui, taikhoan) VALUES (@p0, 'Mời tái khám', @p1::date, 'admin') RETURNING id", phone, send);

    /// <summary>
    /// Joins the latest log row of one message into "status result", e.g. "2 ERR wrong account".
    /// </summary>
    static string State(int id) => Postgres.ExecuteScalar(
        "SELECT s.trangthai || ' ' || n.ketqua FROM current.sms s JOIN current.nhatkygui n ON n.idsms = s.id WHERE s.id = @p0 ORDER BY n.id DESC LIMIT 1", id) + "";

    [Fact]
    public void CreateDialogRefusesEmptyPhone()
    {
        string content = "Nội dung " + Guid.NewGuid();
        new Kich()
            .Khi<FrmTaoSMS>(f =>
            {
                Kich.Ten<TextBox>(f, "txtNoiDung").Text = content;
                Kich.Nut(f, "Lưu").PerformClick();
            })
            .Bam("Đóng")
            .Roi(() => Assert.IsType<FrmTaoSMS>(Kich.Top))
            .Run(() => new FrmTaoSMS(ClsSMS.LoaiSMS.THU_CONG, ClsSMS.AUTO_ID, ClsSMS.AUTO_ID, "", "", DateTime.Today, DateTime.Today, "admin", "may", "app"));
        // count(*) comes back as a 64-bit integer, hence 0L.
        Assert.Equal(0L, Postgres.ExecuteScalar("SELECT count(*) FROM current.sms WHERE noidung = @p0", content));
    }

    [Fact]
    public void SendMarksEachSmsAndLogsTheAnswer()
    {
        // A random day far after the system date keeps other pending messages out of that day's
        // list.
        DateTime day = Postgres.DATESYS.AddDays(new Random().Next(1000, 100000));
        int good = Sms("0901234567", day), bad = Sms("09x", day);
        Form parent = null;
        // A wrong password makes the gateway refuse both messages, giving status 2 and "ERR wrong
        // account" to each.
        Gateway.Use("sai");
        new Kich()
            .Roi(() => ShowSMS.ShowSendSMSTheoNgay(day, "admin", parent))
            .Bam("Gửi")
            .Roi(() =>
            {
                Assert.StartsWith("2 ERR wrong account", State(good));
                Assert.StartsWith("2 ERR wrong account", State(bad));
                // Resending from the same grid with the right password sends the good number,
                // while "09x" fails on its phone.
                Gateway.Use("mk");
                Kich.Nut(parent, "Gửi").PerformClick();
            })
            .Roi(() => Assert.Equal(new[] { bad }, ((DataTable)Kich.TatCa<DataGridView>(parent).First().DataSource).Rows.Cast<DataRow>().Select(r => (int)r["id"])))
            .Run(() => parent = new Form { IsMdiContainer = true });
        Assert.StartsWith("1 OK ", State(good));
        Assert.StartsWith("2 ERR phone", State(bad));
        Assert.Contains("\t0901234567\tBV\tMời tái khám", System.IO.File.ReadAllText(Gateway.Outbox));
    }

    [Fact]
    public void RefusedCatalogueSaveKeepsTheRows()
    {
        Form parent = null;
        new Kich()
            .Roi(() => ShowSMS.ShowDMTenKhoaTK("admin", parent))
            .Khi<FrmDanhMuc>(f =>
            {
                ((DataTable)Kich.TatCa<DataGridView>(f).First().DataSource).Rows.Add("K-TRONG");
                Kich.Nut(f, "Lưu").PerformClick();
            })
            .Bam("Đóng")
            .Roi(() => Assert.Contains(((DataTable)Kich.TatCa<DataGridView>(parent).First().DataSource).Rows.Cast<DataRow>(), r => r["ma"].Equals("K-TRONG")))
            .Run(() => parent = new Form { IsMdiContainer = true });
        // The refused row stays in the grid but is never written to the table.
        Assert.Equal(0L, Postgres.ExecuteScalar("SELECT count(*) FROM current.dmkhoatk WHERE ma = 'K-TRONG'"));
    }
}
