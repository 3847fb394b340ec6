/*
 * One buff instance. Init receives a role, an action factory, the config, a resource ID and a
 * removal callback, and the instance keeps a list of BuffBaseAction objects and one BuffBaseShow.
 * Pausing exists both as the public Pause field and as the PauseBuff/ResumeBuff pair.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Buff.Action;
using Assets.Scripts.Logical.Buff.Show;
using Assets.Scripts.Logical.Player;
using System.Collections.Generic;

namespace Assets.Scripts.Logical.Buff
{
    public class Buff
    {
        /// <summary>
        /// BuffContainer.OnBuffRemovedFinish(Buff) has this signature, so that method can be passed
        /// as the callback to Init.
        /// </summary>
        public delegate void OnBuffRemovedFinish(Buff buff);

        private Role _beRole;
        private OnBuffRemovedFinish _removeCallback;

        private BuffConfig.TssBuffData _buffData;

        private List<BuffBaseAction> _buffActions;
        private ByteCrypto _undoAction;

        private BuffBaseShow _buffShow;

        public bool Pause;
        private FloatCrypto _leftTime;
        private FloatCrypto _startTime;

        private bool _beRemoveing;

        /// <summary>
        /// With private setters, only Buff itself can assign this property or Originate; ReAdd
        /// receives both as arguments.
        /// </summary>
        public BuffContainer.BuffExtraParam BuffExtraParam { get; private set; }

        public BuffOriginate Originate { get; private set;}

        public Buff()
        {
           
        }

        public void Init(Role role, BuffActionFactory buffActionFactory, BuffConfig config, int buffResID, OnBuffRemovedFinish removeCallback)
        {
           
        }

        public void UnInit()
        {
          
        }

        public void PauseBuff()
        {
           
        }

        public void ResumeBuff()
        {
           
        }

        public void ReAdd(BuffContainer.BuffExtraParam extraParam, BuffOriginate originate)
        {
          
        }

        public void Remove()
        {
           
        }

        public void ClearLocalEntityData()
        {
          
        }

        protected void CheckFinish()
        {

        }
    }
}
