using System;
using System.Windows.Forms;
using LORDELIX.HospitalLib.Classes;

namespace OTH.Common
{
    public static class ClsShowForm
    {
        /// <summary>Shows a new form of type t as an MDI child of frmCha, or brings forward the one already open.</summary>
        public static void Show(Type t, Form frmCha)
        {
            ShowSMS.Show(frmCha, t.FullName, () => (Form)Activator.CreateInstance(t));
        }
    }
}

namespace OTH.XForms.Sms
{
    /// <summary>The SMS templates; with no account handed in, saves are logged under the machine's user.</summary>
    public class XFrmSmsMau : FrmDanhMuc
    {
        public XFrmSmsMau() : base("Danh sách mẫu tin nhắn", "smsmau", Environment.UserName) { }
    }
}
