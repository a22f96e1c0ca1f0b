using System.Drawing;

/// <summary>
/// The window icon. No icon file exists for this program, so the system's application icon is a
/// blank placeholder for it.
/// </summary>
internal static class AppIcons
{
    public static Icon GetIcon()
    {
        return SystemIcons.Application;
    }
}
