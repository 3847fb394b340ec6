using System;
using System.Collections.Generic;
using Protocol;
using RESINFO;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// Pet numbers and the currency check in front of the pet shop's requests. Prices come from the
    /// first row of the pet purchase table.
    /// </summary>
    public static partial class XUtility
    {
        /// <summary>
        /// The pet every player has from the start; the login data's current pet is 1 by default.
        /// </summary>
        public const uint FreePetID = 1;

        public const int PetMaxCount = ProtocolMacros.CS_PET_MAX_NUM;

        /// <summary>
        /// Egg odds are weights in ten-thousandths.
        /// </summary>
        public const float PetDrawProbabilityBase = 0.0001f;

        /// <summary>
        /// Text key of the question asked before coins are spent on a pet.
        /// </summary>
        public const string SoulCoinEnough = "Pet_Soul_Coin_Enough";

        public const MGROUP_CS_COINTYPE OpenEggCostCoinType = MGROUP_CS_COINTYPE.CS_COINTYPE_MONEY;

        public const MGROUP_CS_COINTYPE ExtractPetCostCoinType = MGROUP_CS_COINTYPE.CS_COINTYPE_PETCHIP;

        /// <summary>
        /// The pet that an extraction gives; 0 while none is chosen.
        /// </summary>
        public static uint ExtractPetID;

        private static ResPetPurchase _petPurchase;

        /// <summary>
        /// The pet purchase table's only row, read on first use.
        /// </summary>
        public static ResPetPurchase PetPurchase
        {
            get
            {
                if (_petPurchase == null)
                {
                    IEnumerator<ResPetPurchase> enumerator = ResourceManager.GetResEnumerator<ResPetPurchase>();
                    _petPurchase = enumerator.MoveNext() ? enumerator.Current : new ResPetPurchase();
                }
                return _petPurchase;
            }
        }

        public static uint PrimaryPetPurchaseCost
        {
            get { return PetPurchase.dwLowGradePetCost; }
        }

        public static uint MeduimPetPurchaseCost
        {
            get { return PetPurchase.dwMidGradePetCost; }
        }

        public static uint AdvancePetPurchaseCost
        {
            get { return PetPurchase.dwHighGradePetCost; }
        }

        /// <summary>
        /// The egg prices by hatch slot: primary, medium, advance.
        /// </summary>
        public static uint[] PetEggPrices
        {
            get { return new[] { PrimaryPetPurchaseCost, MeduimPetPurchaseCost, AdvancePetPurchaseCost }; }
        }

        public static uint ExtractPetCost
        {
            get { return PetPurchase.dwChipCount; }
        }

        /// <summary>
        /// 0 up to count - 1.
        /// </summary>
        public static int Random(int count)
        {
            return UnityEngine.Random.Range(0, count);
        }

        /// <summary>
        /// The coin's name as the text table gives it.
        /// </summary>
        public static string GetStringCostCoin(MGROUP_CS_COINTYPE coinType)
        {
            return TR.Value(coinType.ToString());
        }

        /// <summary>
        /// Tells the player what is missing: the text names the coin and the amount.
        /// </summary>
        public static void TopUpCoin(string need)
        {
            UIManager.Instance.CreateNewDialog("TopUpCoin", TR.Value("TopUpCoin", need), 1, null);
        }
    }
}
