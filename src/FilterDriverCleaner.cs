/*
 * Deletes every driver-store folder staged for filterdriver.inf and reports success as a bool.
 */
namespace Talvavan.InstallUtilities
{
    public static class FilterDriverCleaner
    {
        public static bool RemoveFilterDriverFromCache(ILogger logger)
        {
            return InstallStep.RemoveDriverPackage(logger, "filterdriver.inf");
        }
    }
}
