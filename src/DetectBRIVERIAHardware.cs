/*
 * Reports whether the BIOS SystemManufacturer registry value contains BRIVERIA in any letter case,
 * logging the raw value first.
 */
using System;
using Microsoft.Win32;

namespace Talvavan.InstallUtilities
{
    public static class DetectBRIVERIAHardware
    {
        public static bool isBRIVERIAHardware(ILogger logger)
        {
            string manufacturer = Registry.GetValue(@"HKEY_LOCAL_MACHINE\HARDWARE\DESCRIPTION\System\BIOS", "SystemManufacturer", null) as string;
            logger.WriteLine("SystemManufacturer: {0}", manufacturer);
            // A missing or non-string value becomes null through the as cast and gives false.
            return manufacturer != null && manufacturer.IndexOf("BRIVERIA", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
