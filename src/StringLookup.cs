using System;

/// <summary>
/// The program's hidden strings. They are not decoded here: every lookup throws, naming the id.
/// </summary>
public static class StringLookup
{
	public static string chu(int id)
	{
		throw new NotSupportedException("StringLookup.chu(" + id + "): hidden string, not decoded");
	}
}
