/*
 * Registers or unregisters a help collection by running a batch script from the program's startup
 * folder and echoing its output to the console. Main picks the action from the first argument.
 * Install and Uninstall each start their script, copy its standard output to the console, then
 * wait for it to exit. A failure to start or read the script is shown in a message box instead of
 * being thrown.
 */
using System;
using System.Diagnostics;

namespace HelpInstaller
{
    class Program
    {
        #region Constants
        private const string NAMESPACE = "ZaldaVo.InterfacePro";
        private const string DESCRIPTION = "ZaldaVo.InterfacePro";
        private const string FILE_ID = "ZaldaVo.InterfacePro.1.0";
        private static string HELP_FILE =
            "InterfacePro.1.0.hxs";
        private static string COLLECTION_FILE =
            "COL_ZaldaVo.InterfacePro.1.0.HxC";
        #endregion

        static void Main(string[] args)
        {
            Program objInstaller = new Program();

            // With no arguments the program exits at once. A first argument that matches neither
            // switch also leads to exit with nothing run.
            if (args == null || args.Length == 0)
            {
                return;
            }

            // The comparison ignores case, so "-install" and "-INSTALL" both select installation.
            if (args[0].Equals("-Install", StringComparison.CurrentCultureIgnoreCase))
            {
                Console.Write("\nInstalling InterfacePro Help. Please wait.....\n");
                objInstaller.Install();
                // Exit is delayed by one second after the script output has been written.
                System.Threading.Thread.Sleep(1000);
            }
            else if (args[0].Equals("-UnInstall", StringComparison.CurrentCultureIgnoreCase))
            {
                Console.Write("\nUnInstalling InterfacePro Help. Please wait.....\n");
                objInstaller.Uninstall();
                System.Threading.Thread.Sleep(1000);
            }
        }

        private void Install()
        {
            try
            {

                Process myProc = new Process();

                myProc.StartInfo.WorkingDirectory = System.Windows.Forms.Application.StartupPath;
                myProc.StartInfo.FileName = "RegisterHelp2.bat";
                myProc.StartInfo.RedirectStandardOutput = true;
                // Shell execution must be off for standard output redirection to work.
                myProc.StartInfo.UseShellExecute = false;

                myProc.Start();
                // Output is read to the end before waiting, so the call cannot hang when the
                // script fills the redirected output buffer before it exits.
                Console.Write(myProc.StandardOutput.ReadToEnd());
                myProc.WaitForExit();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);

            }
        }

        private void _oProcess_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show(e.Data.ToString());
        }


        private void Uninstall()
        {
            try
            {
                Process myProc = new Process();

                myProc.StartInfo.WorkingDirectory = System.Windows.Forms.Application.StartupPath;
                myProc.StartInfo.FileName = "UnRegisterHelp2.bat";
                myProc.StartInfo.RedirectStandardOutput = true;
                myProc.StartInfo.UseShellExecute = false;

                myProc.Start();
                Console.Write(myProc.StandardOutput.ReadToEnd());
                myProc.WaitForExit();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

    }
}
