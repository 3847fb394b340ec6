/*
 * Pet state-machine state that shows the pet book. Entering builds a new PetBookFace and points
 * the top bar's back button at this state. Leaving destroys the face and clears that handler, so
 * enter and leave must alternate. Back returns PetStateMachine to the list state, so
 * PetStateMachine must be set before the first entry.
 */
using Assets.Scripts.Common;
using Assets.UIRawResources.Script.Hall.State;

namespace Assets.UIRawResources.Script.Hall.Pet
{
    public class PetBookState : IState
    {
        public const string StateName = "PetBookState";

        public HallPetState PetParentState;
        public StateMachine PetStateMachine;
        private PetBookFace _bookFace;
        public bool IsLastList = false;

        public void InitializeState()
        {
        }

        public void UninitializeState()
        {
        }

        public void OnStateEnter(object usrData = null)
        {
            _bookFace = new PetBookFace();
            _bookFace.Initialize();
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(HandleBackBtnClick);
        }

        public void OnStateLeave()
        {
            _bookFace.UnInitialize();
            FunButtons.TopBarFace.Instance.SetOnTopBackBtnClick(null);
        }

        public void OnStateOverride()
        {
        }

        public void OnStateResume()
        {
        }


        private void HandleBackBtnClick()
        {
            PetStateMachine.ChangeState(PetListState.StateName);
        }
    }
}
