/*
 * Starts the Windows Forms message loop with FormMain as the main window.
 */
using System;
using System.Windows.Forms;

namespace FenbeVex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
