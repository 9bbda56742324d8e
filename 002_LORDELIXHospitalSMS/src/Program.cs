/*
 * Runs FrmMain as the main window on the single-threaded apartment thread that WinForms needs.
 */
using System;
using System.Windows.Forms;
using LORDELIX.HospitalSMS.Forms;

namespace LORDELIX.HospitalSMS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmMain());
        }
    }
}
