/*
 * Holds the three screens built over Postgres. FrmDanhSach is a read-only grid that re-runs its
 * query whenever its date changes. FrmDanhMuc is an editable grid over one table, written back
 * through Postgres.Save. FrmTaoSMS is a dialog that checks its input and stores one message with
 * ClsSMS.Luu. Each loads its rows with Postgres.GetTable, so every reload is a fresh query rather
 * than a cached result.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ctrl;
using Janus.Windows.CalendarCombo;
using LibraryApp;

namespace LORDELIX.HospitalLib.Classes
{
    /// <summary>A list for the day chosen in its date field; strSQL takes that day as @p0, then p.</summary>
    public class FrmDanhSach : Form
    {
        readonly CalendarCombo cboNgay = new CalendarCombo { Name = "cboNgay", CustomFormat = "dd/MM/yyyy", DateFormat = DateFormat.Custom };
        readonly DataGridView grdDanhSach = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        readonly FlowLayoutPanel pnlTren = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
        /// <summary>
        /// The query and its extra values are kept so that TaiLai can re-run them for each new
        /// date.
        /// </summary>
        readonly string strSQL;
        readonly object[] p;
        /// <summary>
        /// Replaced by each TaiLai, so it always holds the rows last shown; the send button in
        /// ShowSMS loops over it.
        /// </summary>
        public DataTable dtDanhSach;

        public FrmDanhSach(string strText, string strSQL, DateTime dNgay, params object[] p)
        {
            Text = strText;
            this.strSQL = strSQL;
            this.p = p;
            cboNgay.Value = dNgay;
            pnlTren.Controls.Add(cboNgay);
            // The Fill grid is added before the Top panel because the last-added control docks
            // first, so the panel keeps its strip above the grid.
            Controls.Add(grdDanhSach);
            Controls.Add(pnlTren);
            StypeMain.SetStyleV4(this);
            // The first load is explicit, and the handler is attached only afterwards. Setting the
            // date earlier in the constructor therefore does not trigger a second load.
            TaiLai();
            cboNgay.ValueChanged += delegate { TaiLai(); };
        }

        public void TaiLai()
        {
            // The day goes first, so it is @p0 and the extra values become @p1 onward. For
            // example, ShowTheoDoiSMSUser's account becomes @p1. .Date drops the time part.
            grdDanhSach.DataSource = dtDanhSach = Postgres.GetTable(strSQL, new object[] { cboNgay.Value.Date }.Concat(p).ToArray());
        }

        /// <summary>
        /// Buttons flow left to right after the date field.
        /// </summary>
        public void ThemNut(string strText, EventHandler click)
        {
            var btn = new Button { Text = strText };
            btn.Click += click;
            pnlTren.Controls.Add(btn);
        }
    }

    /// <summary>
    /// An editable catalogue over one table: Thêm adds a row, Delete removes the selected ones, and
    /// Lưu writes the grid back, or keeps it as typed when the database refuses.
    /// </summary>
    public class FrmDanhMuc : Form
    {
        // Mono's grid loses what is typed into its new-row line, so rows are added by a button.
        readonly DataGridView grdDanhMuc = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
        readonly string strSQL, strTaiKhoan;

        public FrmDanhMuc(string strText, string strBang, string strTaiKhoan)
        {
            Text = strText;
            // The same SELECT is later given to Postgres.Save, which derives its insert, update
            // and delete commands from it. ORDER BY 1 sorts by the first column.
            strSQL = "SELECT * FROM current." + strBang + " ORDER BY 1";
            this.strTaiKhoan = strTaiKhoan;
            var pnlNut = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            foreach (var (strNut, click) in new (string, EventHandler)[] { ("Thêm", Them), ("Lưu", Luu) })
            {
                var btn = new Button { Text = strNut };
                btn.Click += click;
                pnlNut.Controls.Add(btn);
            }
            Controls.Add(grdDanhMuc);
            Controls.Add(pnlNut);
            StypeMain.SetStyleV4(this);
            TaiLai();
        }

        void TaiLai()
        {
            DataTable dt = Postgres.GetTable(strSQL);
            // A serial id is the database's to fill.
            if (dt.Columns.Contains("id")) dt.Columns["id"].ReadOnly = true;
            grdDanhMuc.DataSource = dt;
        }

        void Them(object sender, EventArgs e)
        {
            ((DataTable)grdDanhMuc.DataSource).Rows.Add();
            grdDanhMuc.CurrentCell = grdDanhMuc.Rows[grdDanhMuc.Rows.Count - 1].Cells.Cast<DataGridViewCell>().First(c => !c.ReadOnly);
            grdDanhMuc.BeginEdit(true);
        }

        void Luu(object sender, EventArgs e)
        {
            // Commits the cell still being typed in, so its value is part of what gets saved.
            grdDanhMuc.EndEdit();
            try
            {
                Postgres.Save((DataTable)grdDanhMuc.DataSource, strSQL);
                Postgres.GhiNhatKy(strTaiKhoan, Environment.MachineName, "Lưu danh mục " + Text);
                // Reloads only after a successful save, picking up ids that the database filled
                // in.
                TaiLai();
            }
            catch (Exception ex)
            {
                // No reload happens here, so the failed rows stay in the grid with their added or
                // changed state, and pressing Lưu again retries them.
                MsgBoxAdv.Error("Không lưu được danh mục " + Text + ".", ex);
            }
        }
    }

    /// <summary>Creates one SMS; picking a template fills the content.</summary>
    public class FrmTaoSMS : FrmNhapLieu
    {
        public FrmTaoSMS(ClsSMS.LoaiSMS loai, string strID1, string strID2, string strLoaiMau, string strNoiDung,
            DateTime dNgayTao, DateTime dNgayGui, string strTaiKhoan, string strMayTinh, string strUngDung) : base("Tạo tin nhắn", 220)
        {
            TextBox txtSDT = Them("Số điện thoại", new TextBox { Name = "txtSDT" });
            // Bound to the template table and showing loaimau; its noidung column is read when a
            // template is picked.
            ComboBox cboMau = Them("Mẫu tin nhắn", new ComboBox { Name = "cboMau", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "loaimau",
                DataSource = Postgres.GetTable("SELECT loaimau, noidung FROM current.smsmau ORDER BY id") });
            TextBox txtNoiDung = Them("Nội dung", new TextBox { Name = "txtNoiDung", Multiline = true, Height = 60, Text = strNoiDung });
            CalendarCombo cboNgayGui = Them("Ngày gửi", new CalendarCombo { CustomFormat = "dd/MM/yyyy", DateFormat = DateFormat.Custom, Value = dNgayGui });
            // FindStringExact gives -1 when no template has that name, leaving nothing selected.
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // content passed in is kept.
            Shown += delegate { cboMau.SelectedIndex = cboMau.FindStringExact(strLoaiMau); };
            cboMau.SelectionChangeCommitted += delegate
            {
                // Reassigns the captured parameter, so the Lưu handler stores the name of the
                // template the user picked.
                strLoaiMau = cboMau.Text;
                txtNoiDung.Text = ((DataRowView)cboMau.SelectedItem)["noidung"] + "";
            };
            ThemNut("Thoát", delegate { Close(); });
            ThemNut("Lưu", delegate
            {
                // Both the phone number and the content must be non-blank after trimming. The
                // phone is stored trimmed, while the content is stored as typed.
                if (txtSDT.Text.Trim() == "" || txtNoiDung.Text.Trim() == "")
                {
                    MsgBoxAdv.Error("Chưa nhập số điện thoại hoặc nội dung tin nhắn.", null);
                    return;
                }
                // The creation date is stored as passed in, and only the send date comes from the
                // form.
                ClsSMS.Luu(loai, strID1, strID2, strLoaiMau, txtSDT.Text.Trim(), txtNoiDung.Text, dNgayTao, cboNgayGui.Value, strTaiKhoan, strMayTinh, strUngDung);
                Close();
            });
        }
    }
}
