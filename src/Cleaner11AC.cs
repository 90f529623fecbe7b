/*
 * Deletes every driver-store folder staged for 11ac.inf and reports success.
 */
namespace Talvavan.InstallUtilities
{
    public static class Cleaner11AC
    {
        public static bool Clean(ILogger logger)
        {
            return InstallStep.RemoveDriverPackage(logger, "11ac.inf");
        }
    }
}
