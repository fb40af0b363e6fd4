/*
 * Checks VMProProtect's hex scrambling, its empty result for empty or non-hex input, its search
 * for the ApplicationName.PremiumAssistPro byte, and its lookup of a path stored in the registry.
 */
using System;
using Microsoft.Win32;
using Xunit;

namespace Bralerio.Shared.VMGold.MI.Tests
{
    public class VMProProtectTests
    {
        [Fact]
        public void EncryptIsHexWithLengthPrefixAndDecryptsBack()
        {
            VMProProtect protect = new VMProProtect();

            string scrambled = protect.Encrypt("key", "Licence 42");

            // The ten plain characters become twenty hex digits, two for each character, after the
            // three-character prefix 020, giving 23 characters in all.
            Assert.StartsWith("020", scrambled);
            Assert.Equal(23, scrambled.Length);
            Assert.Equal("Licence 42", protect.Decrypt("key", scrambled));
        }

        [Fact]
        public void DecryptGivesEmptyForEmptyOrBadInput()
        {
            VMProProtect protect = new VMProProtect();

            Assert.Equal("", protect.Decrypt("key", ""));
            Assert.Equal("", protect.Decrypt("key", "not hex"));
        }

        [Fact]
        public void IsVMProInstalledLooksForPremiumAssistProByte()
        {
            VMProProtect protect = new VMProProtect();

            // True needs the value 1 somewhere in the array. The values zero and three alone, or a
            // null array, count as not installed.
            Assert.True(protect.IsVMProInstalled(new byte[] { 0, 3, (byte)ApplicationName.PremiumAssistPro }));
            Assert.False(protect.IsVMProInstalled(new byte[] { 0, 3 }));
            Assert.False(protect.IsVMProInstalled(null));
        }

        [Fact]
        public void GetVMProPathReadsRegisteredPath()
        {
            const string keyName = "Software\\Bralerio\\Visual LIC";
            // Creates or opens the key under HKEY_LOCAL_MACHINE and disposes of it before the
            // read. Writing there needs rights to that hive.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(keyName))
            {
                key.SetValue("path", "/opt/vmpro/");
            }
            try
            {
                Assert.Equal("/opt/vmpro/", new VMProProtect().GetVMProPath());
            }
            finally
            {
                // Removes the key and everything under it, even when the assertion fails.
                Registry.LocalMachine.DeleteSubKeyTree(keyName);
            }
        }
    }
}
