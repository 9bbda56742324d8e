/*
 * Opens SMS-related forms over a parent form by forwarding each call to ShowSMS, passing along
 * shared static account and working-date values that callers should set beforehand.
 */
using System;
using System.Windows.Forms;
using LORDELIX.HospitalLib.Classes;

namespace LORDELIX.HospitalSMS.Classes
{
    public static class ShowForm
    {
        public static string sTaiKhoan = "";
        /// <summary>
        /// Unless assigned, this stays DateTime.MinValue; only ShowQLSMSUser passes it on.
        /// </summary>
        public static DateTime dNgayLV;

        public static void ShowQLSMSUser(Form pParentForm)
        {
            ShowSMS.ShowTheoDoiSMSUser(dNgayLV, sTaiKhoan, pParentForm);
        }

        public static void ShowDMTiemNgua(Form pParentForm)
        {
            ShowSMS.ShowDMTiemNgua( sTaiKhoan, pParentForm);
        }
        public static void ShowDMKhoaTK(Form pParentForm)
        {
            ShowSMS.ShowDMTenKhoaTK(sTaiKhoan, pParentForm);
        }
        public static void ShowDMSMSAPI(Form pParentForm)
        {
            ShowSMS.ShowSMSAPI(sTaiKhoan, pParentForm);
        }

        /// <summary>
        /// This method and ShowDMNKTaoSMS pass neither the account nor the date, only the parent
        /// form.
        /// </summary>
        public static void ShowDMNKSendSMS(Form pParentForm)
        {
            ShowSMS.ShowNKSendSMS(pParentForm);
        }

        public static void ShowDMNKTaoSMS(Form pParentForm)
        {
            ShowSMS.ShowNKTaoSMS(pParentForm);
        }
    }
}
