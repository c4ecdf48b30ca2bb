using UnityEngine;

/// <summary>
/// The base skin of a pet model: its skin part ids (hex strings, such as body "11300000" and eye
/// "11200000"), its species and type, and the skin and eye materials.
/// </summary>
public class DogSkin : MonoBehaviour
{
    public string[] partIds;
    public string typeStr;
    public int type;
    public Material skinMat;
    public Material eyeMat;
}
