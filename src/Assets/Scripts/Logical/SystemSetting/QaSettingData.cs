/*
 * A settings entry pairing a title string with a content string.
 */
namespace Assets.Scripts.Logical.SystemSetting
{
    public struct QaSettingData
    {
        public string Title;
        public string Content;
    }
}
