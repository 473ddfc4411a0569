/*
 * Starts the application: turns on visual styles, then runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace Lora_To_4G_win7_debugger
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
