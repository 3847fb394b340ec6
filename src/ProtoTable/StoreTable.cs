using Assets.Scripts.Logical.GameMaterial;

namespace ProtoTable
{
    /// <summary>
    /// A store's goods: which kind of goods it is (StoreItemType) and the goods' own ID.
    /// </summary>
    public class StoreItem
    {
        public int StoreItemType;
        public int ItemID;
    }

    /// <summary>
    /// The store items. The material store sells each material of the material table as the item
    /// with the material's ID.
    /// </summary>
    public static class StoreTable
    {
        public const int MaterialType = 1;

        public static StoreItem GetStoreItemByID(int id)
        {
            if (GameMain.Instance.Configer.GetMaterialConfig((byte)id) == null)
            {
                return null;
            }
            return new StoreItem { StoreItemType = MaterialType, ItemID = id };
        }
    }
}
