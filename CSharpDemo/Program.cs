using System;
using System.Windows.Forms;

namespace Demo
{
    static class Program
    {
        /// <summary>
        /// Shows the global colours form, then runs the Employee form until it closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Shown without its own message loop, so it lives only as long as Form1's loop.
            new frmGlobal2().Show();
            Application.Run(new Form1());
        }
    }
}
