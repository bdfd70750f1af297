/*
 * Boots the add-in system and drives each activator through its Initialize, Start and Stop calls.
 * Initialize records the folders under ../addins as installed features, sets the UI culture to the
 * current culture, registers the add-in directories and runs the core startup. InitializeAddins
 * must come after it, because it reads the add-in tree that startup builds. Activators whose
 * Initialize succeeds go into a shared static list in that order. StartAddins walks the list
 * forward, and EndAddins walks it backward with each Stop on its own time-limited thread.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using ICSharpCode.Core;
using log4net;
using Fenvevo.Core.Services.Configuration;
using Fenvevo.Core.Extension.Resources;
using Fenvevo.Core.Common;

namespace Fenvevo.Core.Extension
{
    /// <summary>
    /// Main activator class and way enty to application.
    /// </summary>
    public static class ExtensionHandler
    {
        // Variables  ___________________________________________________________________________
        // |                                                                                    |
        private const int NORMAL_PRIORITY = 1000;

        /// <summary>
        /// Activators that initialized without throwing, in initialization order. Nothing clears
        /// the list, so a second InitializeAddins call appends another set.
        /// </summary>
        private static List<IActivator> activatorList = new List<IActivator>();
        private static log4net.ILog     logger = LogManager.GetLogger("fenvevo.log");
        // |____________________________________________________________________________________|

        public static void Initialize(CoreStartup sdStartup, string cwd)
        {
            // Passes configOem as false, so the local addins folder is loaded rather than
            // addins_oem.
            Initialize(sdStartup, cwd, false);
        }

        public static void Initialize(CoreStartup sdStartup, string cwd, bool configOem)
        {
            // A null startup object makes the call do nothing: no resources, features or add-in
            // directories are registered.
            if (sdStartup == null)
            {
                return;
            }

            ResourceService.RegisterNeutralStrings(new ResourceManager(typeof(StringResource)));

            // GetDirectories throws if ../addins does not exist, and nothing here catches it.
            var addin_dirs = System.IO.Directory.GetDirectories(System.IO.Path.Combine(cwd, "../addins"));
            foreach (var dir in addin_dirs)
            {
                // The last path segment is the feature name. For example,
                // C:\app\bin\../addins\Report splits on the backslash into C:, app, bin, ../addins
                // and Report, and yields Report.
                var splittedDir = dir.Split(System.IO.Path.DirectorySeparatorChar);
                Configuration.FeaturesInstalled.Add(splittedDir[splittedDir.Length-1]);
            }
            logger.DebugFormat("FeaturesInstalled: {0}", Configuration.FeaturesInstalled.Count);
            for (int i=0; i < Configuration.FeaturesInstalled.Count; i++)
            {
                logger.DebugFormat("FeaturesInstalled: {0}", 
                   Configuration.FeaturesInstalled[i]);
            }

            // The UI culture is set before the resource language is chosen. String lookups, and
            // LocaleChecker on this thread, then follow the regional culture instead of the
            // original display language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = 
							 System.Threading.Thread.CurrentThread.CurrentCulture;
            ResourceService.Language = System.Threading.Thread.CurrentThread.CurrentCulture.ToString();

            // The OEM flag only changes which local folder is scanned. ../addins and ../system are
            // added in both cases.
            if (configOem)
            {
                sdStartup.AddAddInsFromDirectory(System.IO.Path.Combine(cwd, "addins_oem"));
            }
            else
            {
                sdStartup.AddAddInsFromDirectory(System.IO.Path.Combine(cwd, "addins"));
            }
            sdStartup.AddAddInsFromDirectory(System.IO.Path.Combine(cwd, "../addins"));
            sdStartup.AddAddInsFromDirectory(System.IO.Path.Combine(cwd, "../system"));
            // Runs after every directory is registered, so add-ins from all of them are in the
            // tree.
            sdStartup.RunInitialization();
        }

        /// <summary>
        /// Calls Initialize method on addins.
        /// </summary>
        /// <param name="args">Application parameters.</param>
        public static void InitializeAddins(Dictionary<string, string[]> args)
        {
            // Keys are sorted as strings, not numbers, so "10" comes before "9". The numeric value
            // only decides which pass a child node belongs to.
            SortedDictionary<string, AddInTreeNode> treeEnumerator = 
				new SortedDictionary<string, AddInTreeNode>(AddInTree.GetTreeNode("/Fenvevo/Activate", false).ChildNodes);

            int i;
            foreach (var actItem in treeEnumerator)
            {
                if (Int32.TryParse(actItem.Key, out i))
                {
                    // Numeric keys from 0 to 999 run before the direct children of
                    // /Fenvevo/Activate; keys above 1000 run after them. A key of exactly 1000, a
                    // negative key or a non-numeric key is never initialized here.
                    if (i >= 0 && i < NORMAL_PRIORITY)
                    {
                        // If an activator throws, it is logged and left out of the list, so it is
                        // never started or stopped. The other activators still initialize.
                        foreach (IActivator act in actItem.Value.BuildChildItems<IActivator>(null))
                        {
                            try
                            {
                                act.Initialize(args);
                                activatorList.Add(act);
                            }
                            catch (Exception e)
                            {
                                logger.Error("Error initializing " + Assembly.GetAssembly(act.GetType()).GetName().Name + " addin.", e);
                            }
                        }
                    }
                }
            }

            // Middle pass: the activators declared directly on /Fenvevo/Activate, with the same
            // per-activator error handling.
            IActivator[] activators = AddInTree.BuildItems<IActivator>("/Fenvevo/Activate", null, false);
            foreach (IActivator act in activators)
            {
                try
                {
                    act.Initialize(args);
                    activatorList.Add(act);
                }
                catch (Exception e)
                {
                    logger.Error("Error initializing " + Assembly.GetAssembly(act.GetType()).GetName().Name + " addin.", e);
                }
            }

            foreach (var actItem in treeEnumerator)
            {
                if (Int32.TryParse(actItem.Key, out i))
                {
                    // The same sorted dictionary is reused, so the string ordering applies again
                    // in this pass.
                    if (i > NORMAL_PRIORITY)
                    {

                        foreach (IActivator act in actItem.Value.BuildChildItems<IActivator>(null))
                        {
                            try
                            {
                                act.Initialize(args);
                                activatorList.Add(act);
                            }
                            catch (Exception e)
                            {
                                logger.Error("Error initializing " + Assembly.GetAssembly(act.GetType()).GetName().Name + " addin.", e);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls Start method on addins.
        /// </summary>
        /// <param name="args">Application parameters.</param>
        public static void StartAddins(Dictionary<string, string[]> args)
        {
            StartAddins(args, null);
        }

        public static void StartAddins(Dictionary<string, string[]> args, ISplashUpdator splash)
        {
            // Runs in initialization order. A Start that throws is logged and the next activator
            // still starts. If the list is empty, nothing happens.
            foreach (IActivator act in activatorList)
            {
                try
                {
                    if (splash != null)
                    {
                        // The status shows the localized status_starting text followed by the
                        // activator's assembly name.
                        splash.UpdateStatus(ResourceService.GetString("status_starting") + " " + 
                                               Assembly.GetAssembly(act.GetType()).GetName().Name + "...");
                    }
                    act.Start(args);
                }
                catch (Exception e)
                {
                    logger.Error("Error starting " + Assembly.GetAssembly(act.GetType()).GetName().Name + " addin.", e);
                }
            }
        }

        /// <summary>
        /// Calls Stop method on addins.
        /// </summary>
        /// <param name="args">Application parameters.</param>
        public static void EndAddins(Dictionary<string, string[]> args, int stopTimeout)
        {
            // The list is copied before reversing so activatorList keeps its order. The last
            // activator initialized is stopped first.
            List<IActivator> tempList = new List<IActivator>(activatorList);
            tempList.Reverse();
            foreach (IActivator act in tempList)
            {
                try
                {
                    // A background thread lets a hung Stop be abandoned after the timeout without
                    // keeping the process alive.
                    var thread = new System.Threading.Thread(stopAddin);
                    thread.IsBackground = true;
                    thread.Start(new object[]{act, args});
                    // stopTimeout is in milliseconds. Timeout.Infinite (-1) waits forever, and
                    // other negative values throw, which the catch below logs. On timeout the
                    // thread keeps running and the loop moves on to the next activator.
                    if (!thread.Join(stopTimeout))
                    {
                        logger.Error("ExtensionHandler.EndAddins(): Error stopping " + Assembly.GetAssembly(act.GetType()).GetName().Name + ". Timeout has elapsed.");
                        continue;
                    }
                    if (logger.IsDebugEnabled) logger.Debug("ExtensionHandler.EndAddins(): " + Assembly.GetAssembly(act.GetType()).GetName().Name + " was successfully stopped.");
                }
                catch (Exception e)
                {
                    // Only failures in creating, starting or joining the thread arrive here.
                    // Exceptions from Stop itself are handled inside stopAddin.
                    logger.Error("ExtensionHandler.EndAddins(): Error stopping " + Assembly.GetAssembly(act.GetType()).GetName().Name + ".", e);
                }
            }
        }

        /// <summary>
        /// Thread entry point. It receives an object array holding the activator, then the
        /// arguments, because a parameterized thread start takes a single object.
        /// </summary>
        private static void stopAddin(object a)
        {
            if (a == null) return;
            var act = (IActivator)(((object[])a)[0]);
            var args = (Dictionary<string, string[]>)(((object[])a)[1]);
            // The catch is needed because an exception escaping this thread would end the process
            // instead of reaching EndAddins.
            try
            {
                act.Stop(args);
            }
            catch (Exception e)
            {
                logger.Error("ExtensionHandler.EndAddins(): Error stopping " + Assembly.GetAssembly(act.GetType()).GetName().Name + ".", e);
            }
        }
    }
}
