/*
 * Runs HelpInstaller.exe under mono with -Install and then -UnInstall, each against the same fresh
 * temporary registry file, and checks that the help name is written in and then taken out. A stub
 * found first on PATH stands for H2Reg.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace InterfacePro.Tests
{
    /// <summary>
    /// HelpInstaller.exe run under mono in its output folder, with a slow stubs/H2Reg (SlowH2Reg) on PATH.
    /// </summary>
    public class HelpInstallerTests
    {
        private static void RunHelpInstaller(string sArgument, string sRegistry)
        {
            // this test's output folder is tests/bin/CONFIGURATION/FRAMEWORK
            DirectoryInfo oTestOutput = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Four steps up from FRAMEWORK, through CONFIGURATION, bin and tests, reach the root.
            string sRoot = oTestOutput.Parent.Parent.Parent.Parent.FullName;
            ProcessStartInfo oStart = new ProcessStartInfo("mono", "HelpInstaller.exe " + sArgument);

            // The installer is taken from the build with the same configuration and framework
            // folder names as this test's own.
            oStart.WorkingDirectory = Path.Combine(sRoot, "HelpInstaller", "bin", oTestOutput.Parent.Name, oTestOutput.Name);
            oStart.UseShellExecute = false;
            // The stub folder goes first so it is found before any other H2Reg, joined with the
            // colon used on Unix.
            oStart.EnvironmentVariables["PATH"] = Path.Combine(sRoot, "tests", "SlowH2Reg") + ":" + oStart.EnvironmentVariables["PATH"];
            oStart.EnvironmentVariables["H2REG_REGISTRY"] = sRegistry;

            using (Process oProcess = Process.Start(oStart))
            {
                // A run that has not ended within 30 seconds fails the test.
                Assert.True(oProcess.WaitForExit(30000));
            }
        }

        private static bool RegistryHoldsHelp(string sRegistry)
        {
            return File.Exists(sRegistry) && File.ReadAllText(sRegistry).Contains("ZaldaVo.InterfacePro");
        }

        [Fact]
        public void InstallRegistersTheHelpAndUnInstallTakesItOut()
        {
            string sRegistry = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

            try
            {
                RunHelpInstaller("-Install", sRegistry);
                Assert.True(RegistryHoldsHelp(sRegistry));

                RunHelpInstaller("-UnInstall", sRegistry);
                Assert.False(RegistryHoldsHelp(sRegistry));
            }
            finally
            {
                // Runs even when an assertion fails; deleting a file that was never created does
                // not throw.
                File.Delete(sRegistry);
            }
        }
    }
}
