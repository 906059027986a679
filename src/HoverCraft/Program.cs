using System;
using System.Windows.Forms;

namespace hoverCraft
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // .NET Framework shows an event handler's exception in this dialog by default (Ignore goes
            // on, Abort ends the program); Mono ends the program unless the event has a handler.
            Application.ThreadException += OnThreadException;
            Application.Run(new Form1());
        }

        static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(e.Exception))
            {
                if (dialog.ShowDialog() == DialogResult.Abort)
                {
                    // Mono's Application.Exit only posts a quit message, which a later DoEvents (the
                    // form's Shown handler, after an error in Load) takes: once every form has closed,
                    // the process ends here.
                    System.ComponentModel.CancelEventArgs exit = new System.ComponentModel.CancelEventArgs();
                    Application.Exit(exit);
                    if (!exit.Cancel)
                    {
                        Environment.Exit(0);
                    }
                }
            }
        }
    }
}
