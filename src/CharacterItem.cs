/// <summary>
/// One worn item in a CharacterGenerator configuration.
/// </summary>
public class CharacterItem
{
    public string itemId;

    public CharacterItem(string itemId)
    {
        this.itemId = itemId;
    }
}
