using System.ComponentModel;

/// <summary>
/// The rows the result grid shows; a BindingList, so removing a row updates the grid at once.
/// </summary>
public sealed class EntryList<T> : BindingList<T>
{
}
