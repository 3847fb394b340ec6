namespace Assets.Scripts.Common
{
    /// <summary>
    /// The game's system values by id, read from Config/SystemValue.txt.
    /// </summary>
    public static class SystemValueTable
    {
        public class SystemValue
        {
            public int Id;
            public string Value;
        }

        private const string Section = "SystemValue";

        private static ConfigFile _file;

        /// <summary>
        /// An id the file does not list has a null value.
        /// </summary>
        public static SystemValue GetValue(int id)
        {
            if (_file == null)
                _file = ConfigReader.ReadConfigFileFromAssets(FileSystem.PathJoin(ConfigReader.ConfigFilePathPrefex, "SystemValue.txt"), true);
            string value;
            _file.GetValueString(Section, id.ToString(), out value, null);
            return new SystemValue { Id = id, Value = value };
        }
    }
}
