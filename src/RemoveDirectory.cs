/*
 * Deletes the Talvavan\Killer folder under common application data, together with everything in
 * it, as a logged step.
 */
using System;
using System.IO;

namespace Talvavan.InstallUtilities
{
    public static class RemoveDirectory
    {
        public static bool CleanKillerData(ILogger logger)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Talvavan", "Killer");
            return InstallStep.Run(logger, "Deleting " + folder, () =>
            {
                // Checking first makes an absent folder count as success rather than a logged
                // failure.
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            });
        }
    }
}
