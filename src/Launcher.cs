/*
 * Starts the Windows Forms app by choosing a data folder, loading the configuration, running the
 * main form and saving the configuration once the form closes. The static constructor fills the
 * URL, text and registry-path fields from StringLookup before any member runs. The launch count is
 * kept in a machine-wide registry value under RegistryKeyPath, and DownloadText fetches a page as
 * a string.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

/// <summary>
/// Startup entry point plus helpers for the machine-wide launch count and for fetching
/// text over HTTP.
/// </summary>
internal static class Launcher
{
    public static string DataDirectory;
    public static string GitHubUrl;
    public static string UpdateUrl;
    public static string WebsiteUrl;
    public static string DisplayText4;
    public static string DisplayText5;
    public static string LaunchUrlFormat;
    public static string DisplayText7;
    public static string DisplayText8;
    public static string RegistryKeyPath;
    static Launcher()
    {
        GitHubUrl = StringLookup.Get(-1539328442);
        UpdateUrl = StringLookup.Get(-1539328622);
        WebsiteUrl = StringLookup.Get(-1539328442);
        DisplayText4 = StringLookup.Get(-1539328553);
        DisplayText5 = StringLookup.Get(-1539328517);
        LaunchUrlFormat = StringLookup.Get(-1539328740);
        DisplayText7 = StringLookup.Get(-1539328703);
        DisplayText8 = StringLookup.Get(-1539328808);
        // The array alternates looked-up fragments with the product name, version key and edition
        // key, so each product, version and edition gets its own registry key.
        object[] asObject = new object[] { StringLookup.Get(-1539329005), AppInfo.GetProductName(), StringLookup.Get(-1539328966), AppInfo.GetVersionKey(), StringLookup.Get(-1539328974), AppInfo.GetEditionKey() };
        RegistryKeyPath = string.Concat(asObject);
    }

    [STAThread]
    private static void Main()
    {
        try
        {
            try
            {
                if (!Directory.Exists(DataDirectory))
                {
                    Directory.CreateDirectory(DataDirectory);
                }
            }
            catch
            {
                // If the folder cannot be created, a folder named after the product beside the
                // executable is used instead; failing here too is ignored and startup continues.
                DataDirectory = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), AppInfo.GetProductName());
                try
                {
                    if (!Directory.Exists(DataDirectory))
                    {
                        Directory.CreateDirectory(DataDirectory);
                    }
                }
                catch
                {
                }
            }
            try
            {
                Polyglot.Config.Load();
            }
            catch (Exception exception)
            {
                // A data file that cannot be read ends the start here, rather than running with no
                // phrases and saving over it at exit.
                MessageBox.Show(exception.Message, AppInfo.GetProductName(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until the main form closes, so the save below happens only after the user
            // exits.
            Application.Run(new MainForm());
            try
            {
                // Save errors are ignored so closing the app never shows an error.
                Polyglot.Config.Save();
            }
            catch
            {
            }
        }
        catch (Exception exception)
        {
            // Any other failure is shown with its full stack trace rather than ending the process
            // unhandled.
            MessageBox.Show(exception.ToString(), AppInfo.GetProductName(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    public static int ReadLaunchCount()
    {
        int count;
        try
        {
            // For a missing key OpenSubKey returns null, so GetValue throws and the inner catch
            // gives 1; a missing or unparsable value also gives 1.
            using (Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegistryKeyPath))
            {
                try
                {
                    count = int.Parse(subKey.GetValue(StringLookup.Get(-1539328425)).ToString());
                }
                catch
                {
                    count = 1;
                }
            }
        }
        catch (Exception)
        {
            // Only a failure outside the inner try, such as opening the key, lands here and yields
            // 2.
            return 2;
        }
        return count;
    }

    public static void SaveLaunchCount(int value)
    {
        try
        {
            using (Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(RegistryKeyPath))
            {
                // Writing under LocalMachine usually needs administrator rights; on failure the
                // count is silently not stored.
                subKey.SetValue(StringLookup.Get(-1539328425), value);
            }
        }
        catch (Exception)
        {
        }
    }

    public static string DownloadText(string url)
    {
        HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(url);
        // The timeout is in milliseconds, so the request gives up after five seconds; network and
        // HTTP errors reach the caller.
        httpRequest.Timeout = 5000;
        using (WebResponse httpResponse = httpRequest.GetResponse())
        {
            using (Stream responseStream = httpResponse.GetResponseStream())
            {
                using (StreamReader streamReader = new StreamReader(responseStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }
    }
}
