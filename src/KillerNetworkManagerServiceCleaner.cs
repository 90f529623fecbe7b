/*
 * Deletes the KillerNetworkManagerService key and all its subkeys from HKEY_LOCAL_MACHINE, as a
 * logged step.
 */
using Microsoft.Win32;

namespace Talvavan.InstallUtilities
{
    public static class KillerNetworkManagerServiceCleaner
    {
        const string SERVICE_KEY = @"SYSTEM\CurrentControlSet\Services\KillerNetworkManagerService";

        public static bool CleanKillerNetworkManagerService(ILogger logger)
        {
            // Passing false keeps an absent key from throwing, so running this again still
            // succeeds.
            return InstallStep.Run(logger, "Deleting " + SERVICE_KEY,
                () => Registry.LocalMachine.DeleteSubKeyTree(SERVICE_KEY, false));
        }
    }
}
