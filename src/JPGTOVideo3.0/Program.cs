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
        static void Main(string[] p)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 fff = new Form1();
            fff.Params = p;
            Application.Run(fff);
        }
    }
}
