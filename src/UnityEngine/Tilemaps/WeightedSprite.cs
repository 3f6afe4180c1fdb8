/*
 * Pairs a sprite with an integer weight; serializable so Unity can store it.
 */
using System;
using UnityEngine;

namespace UnityEngine.Tilemaps
{
    [Serializable]
    public struct WeightedSprite
    {
        public Sprite Sprite;
        public int Weight;
    }
}
