/// <summary>
/// The choice made in the StartupDialog; None when it was closed without one.
/// </summary>
public enum StartupAction
{
    None,
    Continue,
    Exit
}
