using System;
using System.Windows.Forms;

namespace Parameters
{
    static class Program
    {
        /// <summary>
        /// Starts the configurer window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
