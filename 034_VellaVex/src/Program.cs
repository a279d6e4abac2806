/*
 * Starts the application: enables visual styles, then runs Form1 with a new, empty device table
 * until it closes.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace VellaVex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(new Hashtable()));
        }
    }
}
