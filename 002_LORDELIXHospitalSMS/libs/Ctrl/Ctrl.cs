/*
 * Provides the small WinForms helpers that the other screens build on: a shared font, a single
 * modeless wait box, a call that stops taskbar flashing, and FrmNhapLieu. FrmNhapLieu is a dialog
 * that stacks labelled fields in a two-column table above a right-to-left row of buttons.
 * MsgBoxAdv builds its yes/no and error boxes from FrmNhapLieu, so their layout comes from it. The
 * wait box lives in one static field, so each waiting call replaces any box still open, and
 * noWaiting closes it.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Ctrl
{
    public static class StypeMain
    {
        /// <summary>
        /// Child controls take the form's font unless they set their own, so a single call styles
        /// the whole dialog.
        /// </summary>
        public static void SetStyleV4(Form frm)
        {
            frm.Font = new Font("Tahoma", 8.25F);
        }
    }

    public static class Waiting
    {
        /// <summary>
        /// Holds the one wait box that is open, or null. It is static, so noWaiting can close from
        /// anywhere what waiting opened.
        /// </summary>
        static Form frmWaiting;

        public static void waiting(string strText, Form frmOwner)
        {
            // Closes any earlier box first, so repeated calls never leave two wait boxes open.
            noWaiting();
            frmWaiting = new Form { Text = "Vui lòng chờ", ControlBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, Size = new Size(260, 90) };
            frmWaiting.Controls.Add(new Label { Text = strText, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            // The box is shown modeless with an owner, so it stays above that window. Refresh
            // paints the label at once, before the caller goes on using the UI thread.
            frmWaiting.Show(frmOwner);
            frmWaiting.Refresh();
        }

        public static void noWaiting()
        {
            // With no box open, this only clears the field.
            frmWaiting?.Close();
            frmWaiting = null;
        }
    }

    public static class FlashWindow
    {
        /// <summary>
        /// Mirrors the Win32 FLASHWINFO layout, so the fields must stay in this order for
        /// marshalling.
        /// </summary>
        struct FLASHWINFO { public uint cbSize; public IntPtr hwnd; public uint dwFlags, uCount, dwTimeout; }

        [DllImport("user32.dll")]
        static extern bool FlashWindowEx(ref FLASHWINFO pwfi);

        public static void Stop(Form frm)
        {
            // Mono has no user32: there the taskbar never flashes, so there is nothing to stop.
            if (Type.GetType("Mono.Runtime") != null) return;
            // dwFlags is left at 0, which is FLASHW_STOP in Win32, so the call stops the flashing.
            // cbSize must hold the struct's size, or Windows rejects the call.
            var fi = new FLASHWINFO { hwnd = frm.Handle };
            fi.cbSize = (uint)Marshal.SizeOf(fi);
            FlashWindowEx(ref fi);
        }
    }

    /// <summary>A dialog of labelled fields above a row of buttons.</summary>
    public class FrmNhapLieu : Form
    {
        /// <summary>
        /// Each row holds a label in column 0 and its field in column 1. The table fills its cells
        /// left to right in the order Them adds controls.
        /// </summary>
        readonly TableLayoutPanel tblTruong = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
        readonly FlowLayoutPanel pnlNut = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };

        public FrmNhapLieu(string strText, int iHeight)
        {
            Text = strText;
            ClientSize = new Size(420, iHeight);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            // The Fill table is added before the bottom button row because WinForms docks the
            // last-added control first. In the other order, the table would cover the buttons.
            Controls.Add(tblTruong);
            Controls.Add(pnlNut);
            StypeMain.SetStyleV4(this);
        }

        /// <summary>Adds a field under its label; with no label it takes the whole row.</summary>
        public T Them<T>(string strNhan, T ctl) where T : Control
        {
            // The label goes in before the field, so the field lands beside it: Them("Tài khoản",
            // box) puts the label in column 0 and box in column 1.
            ctl.Dock = DockStyle.Fill;
            if (strNhan != null) tblTruong.Controls.Add(new Label { Text = strNhan, AutoSize = true, Anchor = AnchorStyles.Left });
            tblTruong.Controls.Add(ctl);
            // The span is set after adding, so the lone control covers both columns of its row.
            if (strNhan == null) tblTruong.SetColumnSpan(ctl, 2);
            return ctl;
        }

        /// <summary>Adds a button; the row fills from the right.</summary>
        public Button ThemNut(string strText, EventHandler click)
        {
            var btn = new Button { Text = strText, AutoSize = true };
            btn.Click += click;
            // With RightToLeft flow, the first button added sits rightmost; in Confirm, Không is
            // at the right and Có to its left.
            pnlNut.Controls.Add(btn);
            return btn;
        }
    }
}

/// <summary>The program's message boxes, in Vietnamese.</summary>
public static class MsgBoxAdv
{
    public const string MESS_EndProgram = "Anh (Chị) có chắc chắn muốn thoát chương trình không?";

    public static bool Confirm(string strText) => Confirm(strText, false);

    /// <summary>Asks yes or no; bDefaultYes makes Có the button that Enter presses.</summary>
    public static bool Confirm(string strText, bool bDefaultYes)
    {
        // Setting DialogResult in a button handler closes the modal form. Closing it with the
        // title-bar box gives Cancel, which counts as no. using disposes the form, which
        // ShowDialog leaves to the caller.
        using (var frm = new Ctrl.FrmNhapLieu("Xác nhận", 110))
        {
            frm.Them(null, new Label { Text = strText, Height = 50 });
            Button btnKhong = frm.ThemNut("Không", delegate { frm.DialogResult = DialogResult.No; });
            Button btnCo = frm.ThemNut("Có", delegate { frm.DialogResult = DialogResult.Yes; });
            // Enter presses Không unless bDefaultYes is set, so the one-argument overload defaults
            // to no.
            frm.AcceptButton = bDefaultYes ? btnCo : btnKhong;
            return frm.ShowDialog() == DialogResult.Yes;
        }
    }

    /// <summary>Shows a message, and the exception's when there is one.</summary>
    public static void Error(string strText, Exception ex)
    {
        using (var frm = new Ctrl.FrmNhapLieu("Thông báo", 130))
        {
            // A null ex adds nothing; otherwise its message goes on a new line under strText.
            frm.Them(null, new Label { Text = strText + (ex == null ? "" : "\n" + ex.Message), Height = 70 });
            frm.ThemNut("Đóng", delegate { frm.Close(); });
            frm.ShowDialog();
        }
    }
}
