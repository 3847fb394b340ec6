/*
 * Loads the pet tables from ResourceManager into lookups and answers queries against them.
 * Initialzie runs LoadConfig, whose loaders each walk one resource enumerator and turn every row
 * into a PetDesc, PetSkillDesc, PetUpgradeCost or PetUpgrade, or into a pet-ID-to-weight entry in
 * one of three egg-output dictionaries. Text fields arrive as bytes and are decoded by
 * Util.GetStringByBytes. Lookups work only after Initialzie: a missing pet yields an all-default
 * PetDesc and a missing skill yields null. PickValidPets draws distinct random pets from the
 * loaded set.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Common;
using Protocol;

namespace Assets.Scripts.Logical.Pet
{
    /// <summary>
    /// Value copy of one pet table row, so a copy returned by GetPetDesc can be changed without
    /// touching the dictionary entry.
    /// </summary>
    public struct PetDesc
    {
        public uint PetID;
        public string Name;
        public int Grade;
        public PetRarity Rarity;
        public int Sort;
        public uint SkillID;
        public uint PreciousID;

        public uint CBRoleID;
        public uint CBSkillID; // 宠物连击技能ID

        public string Icon;
        public string Model;
        public string HallModel;
        public string Description;
        public float GamePlayScaling;

        public PetDesc(RESINFO.ResPet data)
        {
            PetID = data.bID;
            Name = Util.GetStringByBytes(data.szName);
            Grade = data.bGrade;
            Rarity = (PetRarity)data.chRarity;
            Sort = data.iSort;
            SkillID = data.bSkillID;
            PreciousID = data.dwPreciousID;
            CBRoleID = data.bCBRoleID;
            CBSkillID = data.bCBSkillID;
            Icon = Util.GetStringByBytes(data.szIcon);
            Model = Util.GetStringByBytes(data.szModel);
            HallModel = Util.GetStringByBytes(data.szHallModel);
            Description = Util.GetStringByBytes(data.szDesc);
            // The table stores scale as a percentage: iGamePlayScale 150 becomes 1.5, which
            // RolePet uses as the uniform scale of the model instance.
            GamePlayScaling = data.iGamePlayScale / 100f;
        }
    }

    /// <summary>
    /// A class rather than a struct, so GetPetSkillDesc returns null for an unknown skill ID
    /// instead of a default value.
    /// </summary>
    public class PetSkillDesc
    {
        public uint SkillID;
        public uint Level;
        public SkillEffect SkillEffect;
        public int Parameter1;
        public int Parameter2;
        public int Parameter3;
        public string strParam1;
        public string strParam2;
        public string strParam3;
        public string Description;
        public string Display;
        public string Icon;

        public PetSkillDesc(RESINFO.ResPetSkill data)
        {
            SkillID = data.bSkillID;
            Level = data.bLevel;
            SkillEffect = (SkillEffect)data.iType;
            Parameter1 = data.iBaseNumParam1;
            Parameter2 = data.iBaseNumParam2;
            Parameter3 = data.iBaseNumParam3;
            strParam1 = Util.GetStringByBytes(data.szParam1);
            strParam2 = Util.GetStringByBytes(data.szParam2);
            strParam3 = Util.GetStringByBytes(data.szParam3);
            Description = Util.GetStringByBytes(data.szDesc);
            Display = Util.GetStringByBytes(data.szDisplay);
            Icon = Util.GetStringByBytes(data.szIcon);
        }
    }

    /// <summary>
    /// One upgrade cost row per grade; the List constructor copies astCostDesc, so the list can be
    /// changed without altering the row's array.
    /// </summary>
    public struct PetUpgradeCost
    {
        public uint Grade;
        public List<RESINFO.ResPetUpgradeCostDesc> Cost;

        public PetUpgradeCost(RESINFO.ResPetUpdateCost data)
        {
            Grade = data.bLevel;
            Cost = new List<RESINFO.ResPetUpgradeCostDesc>(data.astCostDesc);
        }
    }

    /// <summary>
    /// Probability is the raw table weight scaled by XUtility.PetDrawProbabilityBase.
    /// </summary>
    public struct PetOutput
    {
        public uint PetID;
        public float Probability;

        public PetOutput(uint id, uint prob)
        {
            PetID = id;
            Probability = XUtility.PetDrawProbabilityBase * prob;
        }
    }

    public struct PetUpgrade
    {
        public uint PetID;
        public uint Level;
        public LevelUpgradeType UpgradeType0;
        public LevelUpgradeType UpgradeType1;
        public LevelUpgradeType UpgradeType2;
        public int Param0;
        public int Param1;
        public int Param2;
        public string Desc;
        public string NextLevelDesc;

        public PetUpgrade(RESINFO.ResPetUpgrade data)
        {
            PetID = data.bPetID;
            Level = data.bLevel;
            UpgradeType0 = (LevelUpgradeType)data.bUpgradeType0;
            UpgradeType1 = (LevelUpgradeType)data.bUpgradeType1;
            UpgradeType2 = (LevelUpgradeType)data.bUpgradeType2;
            Param0 = data.iParam0;
            Param1 = data.iParam1;
            Param2 = data.iParam2;
            // Turns the two-character sequence backslash-n stored in the table into a real line
            // break, for both descriptions.
            Desc = Util.GetStringByBytes(data.szDesc).Replace("\\n", "\n");
            NextLevelDesc = Util.GetStringByBytes(data.szNextLevelDesc).Replace("\\n", "\n");
        }
    }


    public class PetConfig : Singleton<PetConfig>
    {
        /// <summary>
        /// Keyed by pet ID; filled once in LoadPetConfig and read by GetPetDesc and PickValidPets.
        /// </summary>
        private Dictionary<uint, PetDesc> _petDescDict;
        private Dictionary<uint, PetSkillDesc> _petSkillDescDict;
        private Dictionary<uint, PetUpgradeCost> _petUpgradeCostDict;
        private List<PetUpgrade> _petUpgradeList;

        /// <summary>
        /// Returned by GetPetDesc on a miss: every ID is 0, every string null and GamePlayScaling
        /// 0.
        /// </summary>
        private PetDesc _emptyPet;
        private PetUpgrade _emptyPetUpgrade;

        /// <summary>
        /// Pet ID to draw weight for each egg tier. These three are created with the object and
        /// never cleared by LoadConfig, and both LoadPurchaseConfig and LoadOutputConfig add to
        /// them, so the same pet ID appearing twice for one tier, in either table or on a second
        /// Initialzie, makes Dictionary.Add throw.
        /// </summary>
        private Dictionary<uint, float> _primaryPetOutput = new Dictionary<uint, float>();
        private Dictionary<uint, float> _mediumPetOutput = new Dictionary<uint, float>();
        private Dictionary<uint, float> _advancePetOutput = new Dictionary<uint, float>();
        private PetUpgradeCost _emptyUpgradeCost;

        /// <summary>
        /// Must run before any lookup; the dictionaries and list are null until LoadConfig has
        /// created them.
        /// </summary>
        public void Initialzie()
        {
            LoadConfig();
            InitializeDynamicData();
        }


        private void LoadConfig()
        {
            // Each loader reads its own table, except the last two, which feed the same three
            // output dictionaries.
            LoadPetConfig();
            LoadSkillConfig();
            LoadUpgradeConfig();
            LoadSkillUpgradeConfig();
            LoadPurchaseConfig();
            LoadOutputConfig();
        }

        private void LoadPetConfig()
        {
            _petDescDict = new Dictionary<uint, PetDesc>();
            IEnumerator<RESINFO.ResPet> enumerator = ResourceManager.GetResEnumerator<RESINFO.ResPet>();
            while (enumerator.MoveNext())
            {
                RESINFO.ResPet data = enumerator.Current;
                PetDesc desc = new PetDesc(data);
                // Dictionary.Add throws if two rows share a pet ID, stopping the load part way.
                _petDescDict.Add(desc.PetID, desc);
            }

            // Built after the loop so unknown IDs always get the same default value.
            _emptyPet = new PetDesc();
        }

        /// <summary>
        /// Fills petIds[0] to petIds[count - 1] with distinct random pets whose Sort value modulo
        /// 10000 is at least 1000; slots from count onward are left as they were. It returns
        /// without writing when the array is shorter than count, and it needs at least count
        /// eligible pets.
        /// </summary>
        public void PickValidPets(uint[] petIds, int count)
        {
            if (petIds.Length < count)
            {
                return;
            }

            var petList = new List<uint>();
            foreach (var pair in _petDescDict)
            {
                // Only the last four digits of Sort decide eligibility: 21500 gives 1500 and
                // qualifies, 20500 gives 500 and does not.
                if (pair.Value.Sort % 10000 >= 1000)
                {
                    petList.Add(pair.Value.PetID);
                }
            }

            int remaining = count;
            while (remaining > 0)
            {
                var index = XUtility.Random(petList.Count);
                // count - remaining is the next free slot: for count 3 the writes go to slots 0, 1
                // and 2.
                petIds[count - remaining] = petList[index];
                // Removing the picked ID keeps later draws from repeating it.
                petList.RemoveAt(index);
                remaining -= 1;
            }
        }

        private void LoadSkillConfig()
        {
            _petSkillDescDict = new Dictionary<uint, PetSkillDesc>();
            IEnumerator<RESINFO.ResPetSkill> enumerator = ResourceManager.GetResEnumerator<RESINFO.ResPetSkill>();
            while (enumerator.MoveNext())
            {
                RESINFO.ResPetSkill resPetSkill = enumerator.Current;
                PetSkillDesc desc = new PetSkillDesc(resPetSkill);
                // Keyed by skill ID; each level of a skill is its own row with its own ID, which
                // GetSkillIdByLevel relies on.
                _petSkillDescDict.Add(desc.SkillID, desc);
            }
        }

        private void LoadUpgradeConfig()
        {
            _petUpgradeCostDict = new Dictionary<uint, PetUpgradeCost>();
            IEnumerator<RESINFO.ResPetUpdateCost> enumerator = ResourceManager.GetResEnumerator<RESINFO.ResPetUpdateCost>();
            while (enumerator.MoveNext())
            {
                RESINFO.ResPetUpdateCost resPetUpdateCost = enumerator.Current;
                PetUpgradeCost desc = new PetUpgradeCost(resPetUpdateCost);
                // Keyed by grade, so two rows with the same level make Add throw.
                _petUpgradeCostDict.Add(desc.Grade, desc);
            }

            _emptyUpgradeCost = new PetUpgradeCost();
        }

        private void LoadSkillUpgradeConfig()
        {
            _petUpgradeList = new List<PetUpgrade>();
            IEnumerator<RESINFO.ResPetUpgrade> enumerator = ResourceManager.GetResEnumerator<RESINFO.ResPetUpgrade>();
            while (enumerator.MoveNext())
            {
                RESINFO.ResPetUpgrade resPetSkillUpgrade = enumerator.Current;
                PetUpgrade desc = new PetUpgrade(resPetSkillUpgrade);
                // A list, not a dictionary, so repeated pet and level pairs are all kept.
                _petUpgradeList.Add(desc);
            }

            _emptyPetUpgrade = new PetUpgrade();
        }

        private void LoadPurchaseConfig()
        {
            IEnumerator<RESINFO.ResPetEggOdds> enumerator = ResourceManager.GetResEnumerator<RESINFO.ResPetEggOdds>();
            while (enumerator.MoveNext())
            {
                RESINFO.ResPetEggOdds resPetPurchase = enumerator.Current;
                // InType picks the tier; rows with any other type are skipped.
                switch (resPetPurchase.InType)
                {
                    case (int) PetEggType.Primary:
                        _primaryPetOutput.Add(resPetPurchase.dwPetID, resPetPurchase.DwGetWeight);
                        break;
                    case (int) PetEggType.Medium:
                        _mediumPetOutput.Add(resPetPurchase.dwPetID, resPetPurchase.DwGetWeight);
                        break;
                    case (int) PetEggType.Advance:
                        _advancePetOutput.Add(resPetPurchase.dwPetID, resPetPurchase.DwGetWeight);
                        break;

                    default:
                        break;
                }
            }
        }

        private void LoadOutputConfig()
        {
            IEnumerator<RESINFO.ResPetEggOddsReward> enumerator = ResourceManager.GetResEnumerator<RESINFO.ResPetEggOddsReward>();
            while (enumerator.MoveNext())
            {
                RESINFO.ResPetEggOddsReward resPetPurchaseOutput = enumerator.Current;
                // Same three dictionaries as LoadPurchaseConfig, so a pet listed for a tier in
                // both tables collides on Add.
                switch (resPetPurchaseOutput.InType)
                {
                    case (int) PetOutputType.Primary:
                        _primaryPetOutput.Add(resPetPurchaseOutput.dwPetID, resPetPurchaseOutput.DwGetWeight);
                        break;
                    case (int) PetOutputType.Medium:
                        _mediumPetOutput.Add(resPetPurchaseOutput.dwPetID, resPetPurchaseOutput.DwGetWeight);
                        break;
                    case (int) PetOutputType.Advance:
                        _advancePetOutput.Add(resPetPurchaseOutput.dwPetID, resPetPurchaseOutput.DwGetWeight);
                        break;

                    default:
                        break;
                }
            }
        }

        public void InitializeDynamicData()
        {
        }

        public PetDesc GetPetDesc(uint petId)
        {
            PetDesc desc;
            // A miss returns _emptyPet, whose null HallModel and Model strings callers such as
            // RolePet test with IsNullOrEmpty.
            return _petDescDict.TryGetValue(petId, out desc) ? desc : _emptyPet;
        }

        /// <summary>
        /// A pet's skill rows have consecutive IDs: the pet's SkillID is level 0, SkillID + 1 level
        /// 1, and so on.
        /// </summary>
        public uint GetSkillIdByLevel(PetDesc petDesc, uint level)
        {
            // For example SkillID 30 at level 2 gives 32; the sum is unchecked uint arithmetic.
            return petDesc.SkillID + level;
        }

        public PetSkillDesc GetPetSkillDesc(uint skillId)
        {
            PetSkillDesc desc;
            // TryGetValue leaves desc null when the ID is missing, and that null is returned as
            // is.
            _petSkillDescDict.TryGetValue(skillId, out desc);
            return desc;
        }
    }
}
