/// <summary>
/// Two shared static maps from string keys to integer values.
/// </summary>
internal class IndexTables {
    internal static System.Collections.Generic.Dictionary<string, int> PrimaryIndex;
    internal static System.Collections.Generic.Dictionary<string, int> SecondaryIndex;
}
