/*
 * Starts the Windows Forms message loop with the INVMENU main window.
 */
using System;
using System.Windows.Forms;

namespace INVMENU
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmPrincipal());
        }
    }
}
