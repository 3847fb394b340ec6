using System.Collections.Generic;
using Protocol;

namespace Assets.Scripts.Logical.Player
{
    /// <summary>
    /// The rest of the current player's data, next to the currencies, level and roles.
    /// </summary>
    public partial class GamePlayer
    {
        /// <summary>
        /// Skill level of each owned pet, by pet id.
        /// </summary>
        public readonly Dictionary<uint, uint> PetLevelData = new Dictionary<uint, uint>();

        /// <summary>
        /// The game switches the server sent, among them the selected pet.
        /// </summary>
        public CSDT_GAMESWITCH_INFO SwitchInfo;

        /// <summary>
        /// When the account was created, in server time.
        /// </summary>
        public uint CreateTime;

        /// <summary>
        /// The role the role info screen shows.
        /// </summary>
        public uint CurrentShowRoleID;

        public uint RelayRoleID
        {
            get { return _relayRoleID; }
            set { _relayRoleID = (byte)value; }
        }

        /// <summary>
        /// The owned role with the ID, or null.
        /// </summary>
        public Role GetRole(uint roleId)
        {
            return _roles.Find(role => role.ID == roleId);
        }

        public bool ExistPet(uint petId)
        {
            return PetLevelData.ContainsKey(petId);
        }

        /// <summary>
        /// 0 for a pet not owned.
        /// </summary>
        public uint GetPetSkillLevel(uint petId)
        {
            uint level;
            return PetLevelData.TryGetValue(petId, out level) ? level : 0;
        }

        /// <summary>
        /// Adding to a pet not owned yet makes it owned, starting from level 0.
        /// </summary>
        public void AddPetLevel(uint petId, uint levels)
        {
            PetLevelData[petId] = GetPetSkillLevel(petId) + levels;
        }

        /// <summary>
        /// Tells the coin listeners to show the current money again.
        /// </summary>
        public void NotifyCoinDataChange()
        {
            if (OnCoinChangeEvent != null)
            {
                OnCoinChangeEvent(MGROUP_CS_COINTYPE.CS_COINTYPE_MONEY, 0, Money);
            }
        }
    }
}
