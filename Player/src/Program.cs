/*
 * Starts the player by pinning the working directory, hooking unhandled UI-thread exceptions and
 * taking an optional drive from the first argument. It then runs the one main form that
 * Startup.DecideAction chooses.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace Player
{
    static class Program
    {
        /// <summary>
        /// Main entry point for the player
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Makes relative paths resolve against the executable's folder, whatever directory the
            // app was launched from.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Application.ExecutablePath));

            Logging.Logger.LogInfo(null, "App starting");

            Logging.Logger.LogDebug(null, "Establishing Exception hook");

            //Used to capture exceptions from Windows forms that are unhandled
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length > 0)
            {
                // Only the first two characters are kept, so "E:\Movies" gives "E:".
                GlobalSession.DriveLetter = args[0].Substring(0, 2);
            }

            //Where do we want to go to start off with?
            StartupAction action = Startup.DecideAction();
            Logging.Logger.LogInfo(null, "Startup option was: " + action.ToString());

            // An action not listed here runs no form, so Main returns and the app exits.
            switch (action)
            {
                case StartupAction.PlayMove:
                    Application.Run(new FrmPlayMovie());
                    break;

                case StartupAction.CreateNewFilter:
                    // Set before the form is constructed so the form can tell which mode it was
                    // opened for. Both filter actions share this form.
                    FrmFilterManagement.StartupAction = action;
                    Application.Run(new FrmFilterManagement());
                    break;

                case StartupAction.EditFilters:
                    FrmFilterManagement.StartupAction = action;
                    Application.Run(new FrmFilterManagement());
                    break;
            }
        }

        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // The handler logs and reports the error but does not end the app itself.
            Logging.Logger.LogError(sender, "running application", e.Exception);

            MessageBox.Show("An unexpected error has occurred and the details have been logged. Please restart the player application.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }



    }
}
