using System;
using System.Windows.Forms;

namespace Lunar_Caledar_hair_clippers
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Lunar_Caledar_hair_clippers());
        }
    }
}
