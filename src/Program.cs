using System;
using System.Threading;
using System.Windows.Forms;

namespace MSGYahooWizard
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.ThreadException += new ThreadExceptionEventHandler(ShowException);
            Application.Run(new MainWindow());
        }

        /// <summary>
        /// Shows an exception that a window's event left unhandled, with Ignore and Abort, as Windows
        /// does; Mono would print it and end the program instead.
        /// </summary>
        private static void ShowException(object sender, ThreadExceptionEventArgs e)
        {
            if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort)
            {
                Application.Exit();
            }
        }
    }
}
