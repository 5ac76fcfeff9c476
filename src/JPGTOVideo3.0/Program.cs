/*
 * Starts the Windows Forms app: enables visual styles, passes the command-line arguments to the
 * main form through Params and runs its message loop.
 */
using System;
using System.Windows.Forms;

namespace JPGTOVideo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form = new Form1();
            form.Params = args;
            Application.Run(form);
        }
    }
}
