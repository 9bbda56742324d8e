using System.Drawing;
using System.Windows.Forms;

namespace LORDELIX.HospitalSMS.Forms
{
    /// <summary>The home window behind the other screens; FrmMain finds it by its Name.</summary>
    public class FrmHome : Form
    {
        public FrmHome()
        {
            Name = "FrmHome";
            Text = "Trang chủ";
            WindowState = FormWindowState.Maximized;
            Controls.Add(new Label { Text = "LORDELIX.Hospital SMS", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 20F) });
        }
    }
}
