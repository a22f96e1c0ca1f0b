/*
 * Sets and removes the first-start value under the program's registry key and checks what
 * LicenseManager.oy and LicenseManager.cl return for each setting. The value found at the start is
 * put back at the end.
 */
using System;
using Microsoft.Win32;
using Xunit;

public class TrialTests
{
    /// <summary>
    /// Records a first start under the program's key (null removes it) and returns what was there.
    /// </summary>
    private static object RecordFirstStart(object value)
    {
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Launcher.RegistryKeyPath))
        {
            object previous = key.GetValue(LicenseManager.FirstStartValueName);
            if (value == null)
            {
                // Passing false means no exception when the value is already absent.
                key.DeleteValue(LicenseManager.FirstStartValueName, false);
            }
            else
            {
                key.SetValue(LicenseManager.FirstStartValueName, value);
            }
            return previous;
        }
    }

    private static object DaysAgo(double days)
    {
        // Stored as the tick count in decimal text; a negative number of days gives a date in the
        // future.
        return DateTime.Now.AddDays(-days).Ticks.ToString();
    }

    [Fact]
    public void TrialRunsThirtyDaysFromTheFirstStartAndNoLicencePasses()
    {
        // The earlier value is kept so the finally block can restore it, or remove the value again
        // if there was none.
        object recorded = RecordFirstStart(null);
        try
        {
            Assert.Equal(30, LicenseManager.oy());
            Assert.NotNull(RecordFirstStart(DaysAgo(10.5)));
            Assert.Equal(20, LicenseManager.oy());
            RecordFirstStart(DaysAgo(31));
            Assert.Equal(0, LicenseManager.oy());
            RecordFirstStart(DaysAgo(-2));
            Assert.Equal(0, LicenseManager.oy());
            Assert.False(LicenseManager.cl());
        }
        finally
        {
            RecordFirstStart(recorded);
        }
    }
}
