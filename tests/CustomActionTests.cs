/*
 * Runs each custom action in-process through Installer.RunAction with a fresh Session. Before each
 * run, the tests seed the registry or file-system state the action works on. Afterwards they check
 * the resulting session property, registry value or folders.
 */
using System;
using System.IO;
using Microsoft.Deployment.WindowsInstaller;
using Microsoft.Win32;
using Xunit;

namespace Talvavan.InstallUtilities.Tests
{
    // One class, so its tests, sharing the registry and folder, run in turn.
    public class CustomActionTests
    {
        /// <summary>
        /// STORE is relative, so the driver store is expected to resolve under the working
        /// directory. SERVICES is relative to HKEY_LOCAL_MACHINE.
        /// </summary>
        const string STORE = "DriverStore/FileRepository/", SERVICES = @"SYSTEM\CurrentControlSet\Services\";

        static Session Run(string action)
        {
            var session = new Session();
            // The action is looked up in the assembly that holds ILogger. RunAction needs exactly
            // one [CustomAction] method with this name, so a missing or duplicated name throws.
            Assert.Equal(ActionResult.Success, Installer.RunAction(typeof(ILogger).Assembly, action, session));
            return session;
        }

        [Theory]
        [InlineData("briveria systems", "1")]
        [InlineData("Other Corp", "0")]
        [InlineData(null, "0")]
        public void DetectBriveriaHardware(string manufacturer, string expected)
        {
            var bios = Registry.LocalMachine.CreateSubKey(@"HARDWARE\DESCRIPTION\System\BIOS");
            // This removes any value left by an earlier row, without throwing when there is none,
            // so the null row really sees no manufacturer.
            bios.DeleteValue("SystemManufacturer", false);
            if (manufacturer != null)
                bios.SetValue("SystemManufacturer", manufacturer);
            // The lowercase row shows that matching ignores case. Reading a property the action
            // never set would throw in this Session.
            Assert.Equal(expected, Run("DetectBriveriaHardware")["isBRIVERIAHardware"]);
        }

        [Theory]
        [InlineData("Clean11AC", "11ac.inf")]
        [InlineData("RemoveFilterDriverFromCache", "filterdriver.inf")]
        [InlineData("CleanJupiter", "jupiter.inf")]
        [InlineData("CleanLOM8161", "lom8161.inf")]
        public void CleanerRemovesEveryStagedCopy(string action, string inf)
        {
            // Both copies of the target inf must disappear, while other.inf_x86_1 must survive,
            // which shows that the inf + "_*" pattern spares other packages.
            string[] folders = { STORE + inf + "_amd64_4f2a", STORE + inf + "_x86_1b2", STORE + "other.inf_x86_1" };
            Array.ForEach(folders, folder => Directory.CreateDirectory(folder));
            Run(action);
            Assert.Equal(new[] { false, false, true }, Array.ConvertAll(folders, Directory.Exists));
        }

        [Fact]
        public void CleanerSucceedsWithoutDriverStore()
        {
            // With no store, GetDirectories throws and InstallStep.Run logs the failure and
            // returns false. The test checks only that the action still reports Success.
            if (Directory.Exists(STORE))
                Directory.Delete(STORE, true);
            Run("Clean11AC");
        }

        [Fact]
        public void CleanKillerNetworkManagerService()
        {
            // A nested Parameters subkey makes sure the whole tree is deleted, not just an empty
            // key.
            Registry.LocalMachine.CreateSubKey(SERVICES + @"KillerNetworkManagerService\Parameters").Close();
            Run("CleanKillerNetworkManagerService");
            Assert.Null(Registry.LocalMachine.OpenSubKey(SERVICES + "KillerNetworkManagerService"));
        }

        [Fact]
        public void CleanKillerData()
        {
            // This assumes CommonApplicationData resolves to /usr/share, as it does on Mono under
            // Linux.
            string data = "/usr/share/Talvavan/Killer";
            Directory.CreateDirectory(data + "/logs");
            Run("CleanKillerData");
            Assert.False(Directory.Exists(data));
        }

        [Theory]
        [InlineData("TweakJupiter", "Jupiter", "EEE", 0)]
        [InlineData("TweakRome", "Rome", "InterruptModeration", 1)]
        [InlineData("TweakRomeTorritix", "Rome", "InterruptModeration", 0)]
        public void TweakSetsDriverSetting(string action, string driver, string name, int value)
        {
            string key = @"HKEY_LOCAL_MACHINE\" + SERVICES + driver + @"\Parameters";
            // Seeding 1 - value (0 when 1 is expected, 1 when 0 is) makes the test fail unless the
            // action really writes the value.
            Registry.SetValue(key, name, 1 - value);
            Run(action);
            Assert.Equal(value, Registry.GetValue(key, name, null));
        }
    }
}
