/*
 * Starts the program: turns on visual styles, turns off compatible text rendering, and runs
 * main_form until it closes.
 */
using System;
using System.Windows.Forms;

namespace datalogger
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new main_form());
        }
    }
}
