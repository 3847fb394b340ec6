/*
 * Base for each role ability's behaviour. Every subclass gets a skill state machine over Init,
 * ColdDown and Active, must supply resource loading, clearing and the four transition handlers,
 * and may override the lifecycle hooks.
 */
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Player.Ability
{
	public abstract class RoleAbilityAction
	{
        /// <summary>
        /// Values run from 0 to 2. SkillStateCount, 3, is not a state of its own but the count
        /// handed to the machine's constructor.
        /// </summary>
        protected enum SkillState : int
        {
            Init = 0,
            ColdDown,
            Active,
            SkillStateCount,
        }

        /// <summary>
        /// The numbering differs from the handler order below: ColdDown2Active is 2 and
        /// Active2ColdDown is 3.
        /// </summary>
        protected enum SkillStateTransition : int
        {
            Init2ColdDown = 0,
            Init2Active,
            ColdDown2Active,
            Active2ColdDown,
        }

        protected FiniteStateMachine<SkillState, SkillStateTransition> SkillFiniteStateMachine =
            new FiniteStateMachine<SkillState, SkillStateTransition>(SkillState.SkillStateCount);

        protected RoleAbility Ability;
        private uint _pauseFlag;

        public virtual void Initialize(RoleAbility ablilAbility)
        {
        }

        public virtual void Dispose()
        {
        }

        public abstract void PreLoadResource();

        public abstract void ClearResource();

        /// <summary>
        /// The default lifecycle hooks do nothing, so a subclass overrides only the ones it needs.
        /// </summary>
        public virtual void Start() { }
        public virtual void Stop(bool clearResource) { }
        public virtual void Pause() { }
        public virtual void Resume() { }

        protected abstract void Init2ColdDown(object usrData);
        protected abstract void Init2Active(object usrData);
        protected abstract void Active2ColdDown(object usrData);
        protected abstract void ColdDown2Active(object usrData);
    }
}
