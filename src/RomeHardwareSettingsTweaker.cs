/*
 * Sets the Rome driver's InterruptModeration DWORD under its service Parameters key. ExecuteTweak
 * writes 1 and ExecuteTweakTorritix writes 0.
 */
using Talvavan.InstallUtilities;

namespace Talvavan.SharedUtilities
{
    public static class RomeHardwareSettingsTweaker
    {
        /// <summary>
        /// The path includes the root name because Registry.SetValue requires it.
        /// </summary>
        const string PARAMETERS = @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\Rome\Parameters";

        public static bool ExecuteTweak(ILogger logger)
        {
            return InstallStep.SetDword(logger, PARAMETERS, "InterruptModeration", 1);
        }

        public static bool ExecuteTweakTorritix(ILogger logger)
        {
            return InstallStep.SetDword(logger, PARAMETERS, "InterruptModeration", 0);
        }
    }
}
