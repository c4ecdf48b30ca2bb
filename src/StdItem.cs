/// <summary>
/// One row of the item table: the png id names the item's texture.
/// </summary>
public class StdItem
{
    public string pngId;
}
