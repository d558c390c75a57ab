using System;
using System.Windows.Forms;

namespace MoneyGoesAway
{
    static class Program
    {
        /// <summary>
        /// The program's start: shows the main menu.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMenu());
        }
    }
}
