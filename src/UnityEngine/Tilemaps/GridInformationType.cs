/*
 * Lists the value kinds grid information can hold; Unity serializes it.
 */
using System;


namespace UnityEngine.Tilemaps
{
    [Serializable]
    enum GridInformationType
    {
        Integer,
        String,
        Float,
        Double,
        UnityObject,
        Color
    }
}
