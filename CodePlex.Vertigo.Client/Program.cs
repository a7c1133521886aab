/*
 * Starts the client by running the Windows Forms message loop on a new MainForm, returning when
 * that window closes.
 */
using System;
using System.Windows.Forms;

namespace CodePlex.Vertigo.Client
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
