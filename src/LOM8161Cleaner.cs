/*
 * Deletes the driver-store folders staged for lom8161.inf and returns false if the removal failed.
 */
using Talvavan.InstallUtilities;

namespace Talvavan.SharedUtilities
{
    public static class LOM8161Cleaner
    {
        public static bool CleanLOM8161(ILogger logger)
        {
            return InstallStep.RemoveDriverPackage(logger, "lom8161.inf");
        }
    }
}
