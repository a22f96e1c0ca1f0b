using System;
using System.Reflection;

/// <summary>
/// Product name, version and edition, read from this program's own assembly attributes.
/// </summary>
internal static class AppInfo
{
    private static readonly Assembly Program = typeof(AppInfo).Assembly;

    public static string GetProductName()
    {
        return ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Program, typeof(AssemblyProductAttribute))).Product;
    }

    /// <summary>
    /// "major.minor" of the assembly version, e.g. "3.2".
    /// </summary>
    public static string GetVersionKey()
    {
        return GetMajorVersion() + "." + GetMinorVersion();
    }

    public static string GetEditionKey()
    {
        foreach (AssemblyMetadataAttribute metadata in Program.GetCustomAttributes(typeof(AssemblyMetadataAttribute), false))
        {
            if (metadata.Key == "Edition")
            {
                return metadata.Value;
            }
        }
        return string.Empty;
    }

    public static int GetMajorVersion()
    {
        return Program.GetName().Version.Major;
    }

    public static int GetMinorVersion()
    {
        return Program.GetName().Version.Minor;
    }
}
