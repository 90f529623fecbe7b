/*
 * Deletes the driver-store folders staged for jupiter.inf. A false result means the removal logged
 * a failure.
 */
using Talvavan.InstallUtilities;

namespace Talvavan.SharedUtilities
{
    public static class JupiterCleaner
    {
        public static bool CleanJupiter(ILogger logger)
        {
            return InstallStep.RemoveDriverPackage(logger, "jupiter.inf");
        }
    }
}
