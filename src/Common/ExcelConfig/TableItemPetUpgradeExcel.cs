namespace Common.ExcelConfig
{
    /// <summary>
    /// Array sizes of the pet upgrade cost table: one cost per currency, coin or diamond.
    /// </summary>
    public class TableItemPetUpgradeExcel
    {
        public const int PET_UPGRADE_MAX_NUM = 2;
    }
}
