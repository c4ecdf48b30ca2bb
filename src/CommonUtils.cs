using System;

public class CommonUtils
{
    public static bool IsEmpty(string str)
    {
        return string.IsNullOrEmpty(str);
    }

    /// <summary>
    /// Reads a hexadecimal string, such as the item id "10110001", as an int.
    /// </summary>
    public static int ParseInt16(string str)
    {
        return Convert.ToInt32(str, 16);
    }

    /// <summary>
    /// Returns a new array with str appended to arr.
    /// </summary>
    public static string[] MergerArray(string[] arr, string str)
    {
        string[] merged = new string[arr.Length + 1];
        arr.CopyTo(merged, 0);
        merged[arr.Length] = str;
        return merged;
    }
}
