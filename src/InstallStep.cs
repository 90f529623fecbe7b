/*
 * Runs installer actions as logged steps that return a bool. Run logs a description, invokes the
 * action and turns an exception into false. SetDword and RemoveDriverPackage build on Run, and the
 * cleaners and tweakers in the other files call these two.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace Talvavan.InstallUtilities
{
    /// <summary>Steps log what they do and never throw, so they cannot stop the install.</summary>
    public static class InstallStep
    {
        /// <summary>
        /// The description is logged before the action runs, so a "Failed" line always follows the
        /// step it belongs to. Only the exception message is kept, not the stack trace.
        /// </summary>
        public static bool Run(ILogger logger, string description, Action step)
        {
            logger.WriteLine("{0}", description);
            try
            {
                step();
                return true;
            }
            catch (Exception e)
            {
                logger.WriteLine("Failed: {0}", e.Message);
                return false;
            }
        }

        public static bool SetDword(ILogger logger, string key, string name, int value)
        {
            // Registry.SetValue takes a full path that starts with the root name, and it creates
            // the key when the key is absent.
            return Run(logger, "Setting " + name + " to " + value + " in " + key,
                () => Registry.SetValue(key, name, value, RegistryValueKind.DWord));
        }

        public static bool RemoveDriverPackage(ILogger logger, string inf)
        {
            // This resolves to the System folder's DriverStore\FileRepository.
            string store = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "DriverStore", "FileRepository");
            return Run(logger, "Removing " + inf + " from " + store, () =>
            {
                // The pattern inf + "_*" matches staged copies such as 11ac.inf_amd64_4f2a and no
                // other package. When the store is missing, GetDirectories throws, so the step
                // returns false.
                foreach (string folder in Directory.GetDirectories(store, inf + "_*"))
                {
                    logger.WriteLine("Deleting {0}", folder);
                    // If one delete throws, the folders after it are left in place and the step
                    // reports false.
                    Directory.Delete(folder, true);
                }
            });
        }
    }
}
