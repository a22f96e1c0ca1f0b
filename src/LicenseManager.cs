using System;
using Microsoft.Win32;

/// <summary>
/// Licence check and trial clock. No licence key can be entered or verified in this program, so
/// cl() always refuses; the trial runs for TrialDays from the first start, which is recorded under
/// Launcher.RegistryKeyPath beside Launcher's own value.
/// </summary>
internal static class LicenseManager
{
    public const string FirstStartValueName = "FirstStart";
    private const int TrialDays = 30;

    public static bool cl()
    {
        return false;
    }

    /// <summary>
    /// Trial days left: TrialDays on the first start, 0 once the trial has run out, when the clock
    /// stands before the first start, or when the first start can be neither read nor recorded.
    /// </summary>
    public static int oy()
    {
        try
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Launcher.RegistryKeyPath))
            {
                object firstStart = key.GetValue(FirstStartValueName);
                if (firstStart == null)
                {
                    firstStart = DateTime.Now.Ticks.ToString();
                    key.SetValue(FirstStartValueName, firstStart);
                }
                TimeSpan used = DateTime.Now - new DateTime(long.Parse(firstStart.ToString()));
                int left = TrialDays - (int)used.TotalDays;
                return left < 0 || left > TrialDays ? 0 : left;
            }
        }
        catch
        {
            return 0;
        }
    }
}
