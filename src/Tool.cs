/*
 * Wraps Unity's Object.Destroy in one static helper callers can share.
 */
using UnityEngine;

public class Tool
{
    public static void Destroy(Object obj)
    {
        Object.Destroy(obj);
    }
}
