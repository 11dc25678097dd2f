using System;
using System.Windows.Forms;

namespace CaldaLio
{
    static class Program
    {
        /// <summary>
        /// The start of the program: the main window asks for the connection and lists the audited files.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new CaldaLioGrid());
        }
    }
}
