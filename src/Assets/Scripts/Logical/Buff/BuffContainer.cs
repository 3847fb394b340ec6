/*
 * Holds the buffs of one Role in a list, with a cap constant of 15. It offers pause and resume
 * calls and clearing of all buffs or by BuffActionType, and nests the options type that Buff.ReAdd
 * receives.
 */
using System.Collections.Generic;
using Assets.Scripts.Logical.Player;
using Assets.Scripts.Logical.Buff.Action;
using Assets.Scripts.Common.Security.BaseDataTypes;

namespace Assets.Scripts.Logical.Buff
{
    public class BuffContainer
    {
        public class BuffExtraParam
        {
            public bool IsNewAdd = false;
            public bool EffectByExtraTime = false;
            public bool IsSpecialDurationTime = false;
            public float SpecialDurationTime = 0f;

            public BuffExtraParam()
            {

            }

            /// <summary>
            /// Callers that omit isNewAdd pass true for it.
            /// </summary>
            public BuffExtraParam(bool effectByExtraTime, bool isSpecialDurationTime, float specialDurationTime, bool isNewAdd = true)
            {
               
            }

            /// <summary>
            /// One shared instance whose fields are public and writable, so a change made through
            /// Default is seen by every user of Default.
            /// </summary>
            public static readonly BuffExtraParam Default = new BuffExtraParam();
        }

        private const int MaxBuffCount = 15;

        private Role _beRole;
        private List<Buff> _buffs;

        public BuffContainer()
        {
           
        }

        public void Init(Role role)
        {
           
        }

        public void Dispose()
        {
          
        }

        public void PauseBuff()
        {
           
        }

        public void ResumeBuff()
        {
           
        }

        /// <summary>
        /// Matches the Buff.OnBuffRemovedFinish delegate, so it can serve as the callback given to
        /// Buff.Init.
        /// </summary>
        public void OnBuffRemovedFinish(Buff buff)
        {
           
        }


        public void ClearBuffs()
        {
          
        }

        public void ClearBuffByActionType(BuffActionType type)
        { 
                  
        }

        public void ClearLocalEntityData()
        { 
                   
        }
    }
}
