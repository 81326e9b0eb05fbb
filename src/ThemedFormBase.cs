using Telerik.WinControls.UI;

/// <summary>
/// Base of the program's windows.
/// </summary>
public class ThemedFormBase : RadForm
{
}
