/*
 * Maps level phase names to numeric phase IDs through a public dictionary. The constructor does
 * not create the dictionary, so readers must allow for null until something assigns it.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using RESINFO;

namespace Assets.Scripts.Logical.Score
{
    public class LevelPhaseSetCfg
    {
        public Dictionary<string, uint> PhaseName2ID;

        public LevelPhaseSetCfg()
        {
        }

        public void Initialize()
        {
        }

        public void Uninitialize()
        {
        }

        private void LoadConfig()
        {
        }
    }
}
