using System.Data;

/// <summary>
/// The program's data, read from AllAction.xml by AllFunction.LoadDllAction; every window works on
/// its tables.
/// </summary>
public static class AppContext
{
	public static DataSet Data;
}
