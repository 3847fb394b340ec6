namespace Assets.Scripts.Common
{
    public static partial class XUtility
    {
        private const string SkillParamSection = "SkillParam";

        private static ConfigFile _skillParamFile;

        /// <summary>
        /// The value of pet skill parameter id at the level index, from Config/SkillParam.txt,
        /// where each id lists one value per level separated by commas; for example "4,5,6" gives 5
        /// at index 1.
        /// </summary>
        public static string GetSkillParamString(int id, int index)
        {
            if (_skillParamFile == null)
                _skillParamFile = ConfigReader.ReadConfigFileFromAssets(FileSystem.PathJoin(ConfigReader.ConfigFilePathPrefex, "SkillParam.txt"), true);
            string values;
            _skillParamFile.GetValueString(SkillParamSection, id.ToString(), out values, string.Empty);
            return values.Split(',')[index];
        }

        public static int GetSkillParamInt(int id, int index)
        {
            return int.Parse(GetSkillParamString(id, index));
        }

        public static float GetSkillParamFloat(int id, int index)
        {
            return float.Parse(GetSkillParamString(id, index), System.Globalization.CultureInfo.InvariantCulture);
        }

        public static uint GetSkillParamUint(int id, int index)
        {
            return uint.Parse(GetSkillParamString(id, index));
        }
    }
}
