using Protocol;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.Pet
{
    public partial class PetExtractState
    {
        /// <summary>
        /// Keeps the award and when it came; false while an earlier pet award is still held.
        /// </summary>
        private bool PetAwardBeforeAction(CSDT_AWARD_INFO data, CSDT_COIN_INFO costInfo)
        {
            if (_petAwardInfoReceiveTime >= 0)
            {
                return false;
            }
            _petAwardInfo = data;
            _petAwardInfoReceiveTime = Time.time;
            return true;
        }

        /// <summary>
        /// The extracted pet becomes the last pet.
        /// </summary>
        private void PetAwardAction(CSDT_AWARD_INFO data, CSDT_COIN_INFO costInfo)
        {
            LastPetId = data.stAwardItem.stAwardPet.stPetGet.bPetID;
        }
    }
}
