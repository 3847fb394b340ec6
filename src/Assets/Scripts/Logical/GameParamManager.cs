using Assets.Scripts.Common;

namespace Assets.Scripts.Logical
{
    /// <summary>
    /// Game parameters read from Config/GameParam.txt.
    /// </summary>
    public static class GameParamManager
    {
        private static ConfigFile _file;

        /// <summary>
        /// The picture that ships for an award type; null when the file names none.
        /// </summary>
        public static string Get_award_icon_path(int awardType)
        {
            if (_file == null)
                _file = ConfigReader.ReadConfigFileFromAssets(FileSystem.PathJoin(ConfigReader.ConfigFilePathPrefex, "GameParam.txt"), true);
            string path;
            _file.GetValueString("AwardIconPath", awardType.ToString(), out path, null);
            return path;
        }
    }
}
