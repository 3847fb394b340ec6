/*
 * Value type for pet purchase data, built from a ResPetPurchase resource record.
 */
namespace Assets.Scripts.Logical.Pet
{
    using RESINFO;

    public struct PetPurchase
    {
        public PetPurchase(ResPetPurchase data)
        {
            ResPetPurchase purchase = Assets.Scripts.Common.XUtility.PetPurchase;
        }
    }
}
