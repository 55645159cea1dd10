/*
 * Starts the Windows Forms app on an STA thread, with visual styles, running drariMex.FormPearl as
 * its main window.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
namespace Startup
{
    static class AppBootstrap
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new drariMex.FormPearl());
        }
    }
}
