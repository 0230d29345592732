/*
 * Turns on visual styles, then runs the form held in Qk.Settings.myMDIMain until that form closes.
 */
using System;
using System.Windows.Forms;

namespace VELBEVIK
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(Qk.Settings.myMDIMain);
        }
    }
}
