/*
 * Holds seventeen static string-to-integer dictionaries that the rest of the program shares
 * through internal fields. No initializers are given, so each table is null until something
 * assigns it.
 */
using System.Collections.Generic;
using System.Windows.Forms;

class Lookups
{
    /// <summary>
    /// Each table maps strings to integers. Indexing with an absent key throws
    /// KeyNotFoundException, so TryGetValue suits uncertain keys.
    /// </summary>
    internal static Dictionary<string, int> StringIntTable1;
    internal static Dictionary<string, int> StringIntTable2;
    internal static Dictionary<string, int> StringIntTable3;
    internal static Dictionary<string, int> StringIntTable4;
    internal static Dictionary<string, int> StringIntTable5;
    internal static Dictionary<string, int> StringIntTable6;
    internal static Dictionary<string, int> StringIntTable7;
    internal static Dictionary<string, int> StringIntTable8;
    internal static Dictionary<string, int> StringIntTable9;
    internal static Dictionary<string, int> StringIntTable10;
    internal static Dictionary<string, int> StringIntTable11;
    internal static Dictionary<string, int> StringIntTable12;
    internal static Dictionary<string, int> StringIntTable13;
    internal static Dictionary<string, int> StringIntTable14;
    internal static Dictionary<string, int> StringIntTable15;
    internal static Dictionary<string, int> StringIntTable16;
    internal static Dictionary<string, int> StringIntTable17;

}
