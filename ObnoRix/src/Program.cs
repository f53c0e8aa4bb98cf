/*
 * Entry point that sets up Windows Forms rendering, sets a flag on csZenlaLiaCommon, and runs
 * Form1 as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace ObnoRix
{
    /// <summary>
    /// Summary description for Program.
    /// </summary>
    static class Program
    {

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Set before any form is created, so Form1 and later forms see it from the start.
            csZenlaLiaCommon.bRegUser = true;
            Application.Run(new Form1());
            
        }
    }
}
