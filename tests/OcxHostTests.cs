/*
 * Tests OcxHost by changing the control's CLSID key under HKEY_CLASSES_ROOT. With the key present,
 * the host is expected to load the control, its state and its parent. With the key absent,
 * construction is expected to throw a not-installed message.
 */
using System;
using Microsoft.Win32;
using WelraRix.Eftpos.Skyzer;
using Xunit;

public class OcxHostTests
{
    const string Key = @"CLSID\{3f1c7a52-8e0d-4b6f-a9c4-5d2e7b19f0a3}";

    [Fact]
    public void LoadsTheRegisteredControlWithItsState()
    {
        Registry.ClassesRoot.CreateSubKey(Key).Close();
        using (OcxHost host = new OcxHost())
        {
            Assert.True(host.LoadSuccessful);
            Assert.NotNull(host.EFTPOSCtrl.OcxState);
            Assert.Same(host, host.EFTPOSCtrl.Parent);
        }
    }

    [Fact]
    public void ReportsAnUnregisteredControlAsNotInstalled()
    {
        // Passing false means no exception is thrown when the key is already absent.
        Registry.ClassesRoot.DeleteSubKeyTree(Key, false);
        Exception ex = Assert.Throws<Exception>(() => new OcxHost());
        Assert.Equal("Software for Windcave is not installed on this system." + Environment.NewLine, ex.Message);
    }
}
