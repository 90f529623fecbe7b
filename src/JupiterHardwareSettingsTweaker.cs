/*
 * Writes the DWORD EEE = 0 under the Jupiter service Parameters key, creating the key if needed,
 * and returns false on failure.
 */
using Talvavan.InstallUtilities;

namespace Talvavan.SharedUtilities
{
    public static class JupiterHardwareSettingsTweaker
    {
        public static bool ExecuteTweak(ILogger logger)
        {
            return InstallStep.SetDword(logger, @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\Jupiter\Parameters", "EEE", 0);
        }
    }
}
