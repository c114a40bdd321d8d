/*
 * Entry point that runs MainForm as the main window on an MTA-marked thread until that form
 * closes.
 */
using System;
using System.Windows.Forms;

namespace EasySURV
{
    static class Program
    {
        [MTAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
