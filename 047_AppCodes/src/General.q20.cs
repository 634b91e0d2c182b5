// Written for the build (General was not shipped): helpers the pages of issues 20/21 call, from their callers.
using System;
using System.IO;

public partial class General
{
    /// <summary>Creates the folder (and any missing parents); true when it exists afterwards.</summary>
    public static bool CreateDirectory(string path)
    {
        if (string.IsNullOrEmpty(path)) return false;
        Directory.CreateDirectory(path);
        return Directory.Exists(path);
    }
}
