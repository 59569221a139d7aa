using System;
using System.Windows.Forms;

namespace FractalsIn4DSpace
{
    static class Program
    {
        /// <summary>
        /// The main entry point: runs the Fractals main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Fractals());
        }
    }
}
