/*
 * Base class for buff actions that gives subclasses protected fields for a Buff, a BuffActionData
 * record and a Role. Dispose, RefreshDo and ClearLocalEntityData are virtual with empty bodies, so
 * a subclass that does not override one gets no behaviour from it.
 */
using UnityEngine;
using Assets.Scripts.Logical.Player;
using static Assets.Scripts.Logical.Player.RoleEvent;

namespace Assets.Scripts.Logical.Buff.Action
{
    public class BuffBaseAction
    {
        /// <summary>
        /// 父Buff
        /// </summary>
        protected Buff ParentBuff;
        /// <summary>
        /// 基本信息
        /// </summary>
        protected RESINFO.BuffActionData ActionData;

        protected Role BeRole;

        public BuffBaseAction()
        {

        }

        public virtual void Dispose()
        {
           
        }

        public virtual void RefreshDo()
        {
            
        }

        public virtual void ClearLocalEntityData()
        {
            
        }
    }
}
