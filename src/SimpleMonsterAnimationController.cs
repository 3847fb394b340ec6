/*
 * Tile animation component built on HardwareTiledAnimation: each TileAnimation names a sequence of
 * tile indices with empty and loop flags, and Reset builds a name-to-position map over
 * TileAnimations that every instance shares.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
    public class SimpleMonsterAnimationController : HardwareTiledAnimation
    {
        private static Dictionary<string, int> _aniName2Index = null;

        [Serializable]
        public class TileAnimation
        {
            public string AnimationName;

            public bool Empty;

            public bool Loop;

            public int[] TileIndex;
        }

        public List<TileAnimation> TileAnimations;

        public string DefaultAnimation;

        private TileAnimation _curTextureTileAnimationInfo = null;

        protected override void Awake()
        {
            base.Awake();
        }


        public void Reset()
        {
            // The map is static and built once, by whichever instance calls Reset first; later
            // instances reuse it, so their lists must place names at the same positions. A
            // duplicate name keeps its last position.
            if (_aniName2Index == null)
            {
                _aniName2Index = new Dictionary<string, int>(32, StringComparer.Ordinal);
                for (int i = 0; i < TileAnimations.Count; i++)
                {
                    _aniName2Index[TileAnimations[i].AnimationName] = i;
                }
            }
        }

        public void ClampAtLastFrame()
        {
        }
    }
