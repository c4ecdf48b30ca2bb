using System.Collections.Generic;
using System.IO;

/// <summary>
/// The item table, read once from data/items.txt: one item a line, its item id and png id.
/// </summary>
public class ItemMgr
{
    public static readonly ItemMgr i = new ItemMgr();

    Dictionary<string, StdItem> items = new Dictionary<string, StdItem>();

    ItemMgr()
    {
        foreach (string line in File.ReadAllLines(Path.Combine(System.AppContext.BaseDirectory, "data", "items.txt")))
        {
            string[] fields = line.Split(' ');
            items[fields[0]] = new StdItem { pngId = fields[1] };
        }
    }

    /// <summary>
    /// The item with that id, or null for an unknown id.
    /// </summary>
    public StdItem this[string itemId]
    {
        get
        {
            StdItem item;
            items.TryGetValue(itemId, out item);
            return item;
        }
    }
}
