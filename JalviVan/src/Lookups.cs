/*
 * Eight static string-to-int dictionaries shared across the whole process; none is created here,
 * so each stays null until assigned, and a lookup before then throws.
 */
using System.Collections.Generic;

internal class Lookups
{
	internal static Dictionary<string, int> PrimaryIndex;

	internal static Dictionary<string, int> SecondaryIndex;

	internal static Dictionary<string, int> TertiaryIndex;

	internal static Dictionary<string, int> QuaternaryIndex;

	internal static Dictionary<string, int> QuinaryIndex;

	internal static Dictionary<string, int> SenaryIndex;

	internal static Dictionary<string, int> SeptenaryIndex;

	internal static Dictionary<string, int> OctonaryIndex;
}
