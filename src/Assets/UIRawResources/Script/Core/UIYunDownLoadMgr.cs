namespace Assets.UIRawResources.Script.Core
{
    /// <summary>
    /// Where a UI picture comes from and what kind it is; UnityHelper.SetYunDownLoadTexture loads it.
    /// </summary>
    public static class UIYunDownLoadMgr
    {
        public const int YUNDOWNLOAD = 0;   //云端下载
        public const int ASSETBUNDLE = 1;   //随包资源
        public const int ICON = 2;          //随包图标

        public enum PicType
        {
            ICONPIC,
            WHOLETABLET,
            __COUNT
        }
    }
}
