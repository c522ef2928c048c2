/*
 * Adds or removes a .NET control on a named Visual Studio toolbox tab, chosen by the first
 * command-line argument, by driving a new Visual Studio instance through the DTE automation model.
 * Main derives the control's DLL path, then calls Initialize, the install or uninstall step, and
 * Uninitialize, in that order. Initialize registers this object as the thread's COM message
 * filter, so calls refused by a busy Visual Studio are retried, and it snapshots the per-user
 * project MRU registry values. Uninitialize writes that snapshot back, removing entries left by
 * the temporary project the install step creates, and then unregisters the filter.
 */
using System;
using System.Collections.Generic;
using EnvDTE;
using EnvDTE80;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZaldaVo.InterfacePro.Install
{
    class Program : IOleMessageFilter
    {
        [DllImport("ole32.dll", EntryPoint = "CoRegisterMessageFilter")]
        private static extern int CoRegisterMessageFilter(IOleMessageFilter newFilter, out IOleMessageFilter oldFilter);

        /// <summary>
        /// Full path of the control's DLL, set once by Main before either install step reads it.
        /// </summary>
        static string ctrlPath = "";
        /// <summary>
        /// Maps each MRU value name to its data, captured by Initialize and written back by
        /// Uninitialize; both run even when the argument matches neither switch.
        /// </summary>
        Dictionary<string, string> mruEntries;

        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                string executionFolder = System.Reflection.Assembly.GetExecutingAssembly().Location;
                // Keeps everything before the executable's file name, matched case-insensitively,
                // so the trailing separator stays; C:\Tools\Setup\InterfaceProToolboxInstaller.exe
                // gives C:\Tools\Setup\, and the control path becomes C:\Tools\Setup\..\bin\ plus
                // the DLL name.
                executionFolder = executionFolder.Substring(0, executionFolder.ToLower().IndexOf("interfaceprotoolboxinstaller.exe"));
                ctrlPath = executionFolder + @"..\bin\ZaldaVo.InterfacePro.1.0.dll";



                Program app = new Program();
                // Must run before any DTE call, so the message filter is in place and the MRU
                // snapshot is taken before the temporary project exists.
                app.Initialize();

                // The switch is matched case-insensitively; a missing argument throws here and is
                // reported by the catch below.
                if (args[0].Equals("-Install", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    System.Console.Write("\nInstalling InterfacePro Control to Visual Studio 2005 toolbox. Please wait...");
                    app.InstallControl();
                }
                else if (args[0].Equals("-UnInstall", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    System.Console.Write("\nUnInstalling InterfacePro Control from Visual Studio 2005 toolbox. Please wait...");
                    app.UninstallControl();
                }
                app.Uninitialize();
                // Forces collection and finalization so runtime wrappers still holding Visual
                // Studio objects are released before the process exits.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch(Exception ex)
            {
                MessageBox.Show("Please report this to feedback@vendor.example\n" + ex.Message);
            }
        }

        private void InstallControl()
        {
            try
            {
                Type type = Type.GetTypeFromProgID("VisualStudio.DTE.8.0");
                // Starts a new Visual Studio instance through its COM ProgID; the true argument
                // allows a non-public default constructor.
                DTE dte = (DTE)Activator.CreateInstance(type, true);

                // GetTempFileName creates an empty temp file and returns its name, and only the
                // stem is kept, so tmp1A2B.tmp yields tmp1A2B, appended to the temp directory
                // path, which already ends in a separator.
                String solutionName = Path.GetFileNameWithoutExtension(Path.GetTempFileName());
                string solutionPath = String.Format("{0}{1}", Path.GetTempPath(), solutionName);

                Solution2 solution2 = dte.Solution as Solution2;
                string projectTemplate = solution2.GetProjectTemplate("Windows Application", "CSharp");
                // Opens a throwaway Windows Application project in the new instance before the
                // toolbox is used; it is closed unsaved further down.
                solution2.AddFromTemplate(projectTemplate, solutionPath, "dummyproj", false);
                EnvDTE.Window wndToolBox = dte.Windows.Item(Constants.vsWindowKindToolbox);
                EnvDTE.ToolBox oTB = (EnvDTE.ToolBox)wndToolBox.Object;
                EnvDTE.ToolBoxTab myTab = null;
                // Names are compared case-sensitively and the loop does not stop early, so when
                // several tabs match, the last one is used.
                foreach (EnvDTE.ToolBoxTab tab in oTB.ToolBoxTabs)
                {

                    if (tab.Name == "ZaldaVo")
                    {
                        myTab = tab;
                    }
                }

                if (myTab == null)
                {
                    try
                    {
                        myTab = oTB.ToolBoxTabs.Add("ZaldaVo");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                // If adding the tab failed, myTab is still null and this call throws into the
                // outer catch.
                myTab.Activate();
                try
                {
                    // Registers the DLL as a .NET component item; a failure here is shown but does
                    // not stop the solution from being closed.
                    myTab.ToolBoxItems.Add("InterfacePro", ctrlPath, vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // close the solution already created
                dte.Solution.Close(false);
                // Drops this process's reference to the automation object.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(dte);
                System.Console.WriteLine("\nControl Installed!");

            }
            catch (Exception ex)
            {
                MessageBox.Show("Please report this to feedback@vendor.example\n" + ex.Message);
            }
        }
        private void UninstallControl()
        {
            try
            {
                Type type = Type.GetTypeFromProgID("VisualStudio.DTE.8.0");
                DTE dte = (DTE)Activator.CreateInstance(type, true);

                EnvDTE.Window wndToolBox = dte.Windows.Item(Constants.vsWindowKindToolbox);
                ToolBox toolBox = (ToolBox)wndToolBox.Object;

                // The tab is looked up by name only; nothing is created on this path.
                ToolBoxTab myCtrlTab = toolBox.ToolBoxTabs.Item("ZaldaVo");
                if (myCtrlTab != null)
                {
                    // Removes every item carrying the control's name; a failing delete is written
                    // to the console and the loop goes on.
                    foreach (ToolBoxItem tbi in myCtrlTab.ToolBoxItems)
                    {
                        if (tbi.Name == "InterfacePro")
                        {
                            try
                            {
                                tbi.Delete();
                            }
                            catch (Exception ex)
                            {
                                System.Console.Write(ex.Message);
                            }
                        }
                    }

                    // The tab is removed only when nothing else is left on it, so other items
                    // sharing the tab are kept.
                    if (myCtrlTab.ToolBoxItems.Count == 0)
                    {
                        myCtrlTab.Activate();
                        myCtrlTab.Delete();
                    }
                }

                System.Runtime.InteropServices.Marshal.ReleaseComObject(dte);

                System.Console.WriteLine("Control Uninstalled!!!");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please report this to feedback@vendor.example\n" + ex.Message);
            }
        }

        private void Initialize()
        {
            IOleMessageFilter oldFilter;
            // Makes this object the thread's COM message filter; the previous filter is discarded,
            // and Uninitialize later registers null.
            CoRegisterMessageFilter(this, out oldFilter);

            // Opened writable; each value is stored in its string form.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\VisualStudio\8.0\ProjectMRUList", true);

            mruEntries = new Dictionary<string, string>();

            foreach (string valuename in key.GetValueNames())
            {
                mruEntries.Add(valuename, key.GetValue(valuename).ToString());
            }
        }
        private void Uninitialize()
        {
            // Restores the list by deleting every current value and then rewriting the snapshot,
            // so entries added since Initialize disappear and the original ones return as strings.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\VisualStudio\8.0\ProjectMRUList", true);

            try
            {
                foreach (string valuename in key.GetValueNames())
                {
                    key.DeleteValue(valuename);
                }

                foreach (KeyValuePair<string, string> pair in mruEntries)
                {
                    key.SetValue(pair.Key, pair.Value);
                }
                IOleMessageFilter oldFilter;
                // This is reached only if the restore succeeded; an exception above skips
                // unregistering and is only printed.
                CoRegisterMessageFilter(null, out oldFilter);
            }
            catch (Exception ex)
            {
                System.Console.Write(ex.Message);
            }
        }

        /// <summary>
        /// Returning 0 (SERVERCALL_ISHANDLED) accepts every incoming call.
        /// </summary>
        public int HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo)
        {
            return 0;
        }

        /// <summary>
        /// Called when Visual Studio rejects an outgoing call; a result of 100 or more asks COM to
        /// retry after that many milliseconds, and -1 cancels the call.
        /// </summary>
        public int RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType)
        {
            if (dwRejectType == 2)
            {
                // flag = SERVERCALL_RETRYLATER.
                return 200;
            }
            // Any other rejection is cancelled, so the pending DTE call fails with an exception in
            // the caller.
            return -1;
        }

        public int MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType)
        {
            // Returning 2 (PENDINGMSG_WAITDEFPROCESS) lets default message processing continue
            // while a call is outstanding.
            return 2;
        }


    }
    /// <summary>
    /// Managed view of the standard COM message filter interface identified by this IID;
    /// PreserveSig hands the raw int results above to COM unchanged.
    /// </summary>
    [ComImport, System.Runtime.InteropServices.Guid("00000016-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IOleMessageFilter
    {
        [PreserveSig]
        int HandleInComingCall
        (int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr
        lpInterfaceInfo);

        [PreserveSig]
        int RetryRejectedCall
        (IntPtr hTaskCallee, int dwTickCount, int dwRejectType);

        [PreserveSig]
        int MessagePending
        (IntPtr hTaskCallee, int dwTickCount, int dwPendingType);
    }
}
