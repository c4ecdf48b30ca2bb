/// <summary>
/// Dog pet types, as DogSkin.type holds them for a "Dog" skin.
/// </summary>
public class PerType
{
    public const int PERTYPE_DOG_BROWN = 0;
    public const int PERTYPE_DOG_SPOOKY = 1;
    public const int PERTYPE_DOG_SLENDER = 2;
    public const int PERTYPE_DOG_AQ_BROWN = 3;
    public const int PERTYPE_DOG_AQ_RED = 4;
    public const int PERTYPE_DOG_GREEN = 5;
    public const int PERTYPE_DOG_ATTACK = 6;
}
