using System;
using System.Windows.Forms;

internal static class Program
{
    /// <summary>
    /// Opens the main window; the program ends when it is closed.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        Application.Run(new MainForm());
    }
}
