using System.Collections.Generic;
using Assets.Scripts.Logical.GameMode;
using Protocol;

namespace Assets.Scripts.Logical.Spache.VirtualUI.Modes
{
    /// <summary>
    /// The hall's actors by level model, and the model the hall is in.
    /// </summary>
    public class SpacheHallActorManager
    {
        public readonly Dictionary<int, HallActor> HallActtorDic = new Dictionary<int, HallActor>();

        private MGROUP_CS_LEVEL_MODEL _currentModel;

        public void ChangeState(MGROUP_CS_LEVEL_MODEL model, SceneSlice slice, MGROUP_CS_LEVEL_MODEL fromModel)
        {
            _currentModel = model;
        }
    }

    /// <summary>
    /// One actor of the hall and the level mode it starts.
    /// </summary>
    public class HallActor
    {
        public LevelMode Mode;
    }

    /// <summary>
    /// A level mode offered from the new hall.
    /// </summary>
    public class NewHallModeDoSth : LevelMode
    {
    }
}
