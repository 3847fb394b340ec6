using Assets.Scripts.Framework.Settings;

namespace Assets.Scripts.Logical.ActiveValue
{
	/// <summary>
	/// The common settings, by index.
	/// </summary>
	public enum CommonSetting
	{
		AllowActiveValue
	}

	public static class CommonSettings
	{
		/// <summary>
		/// Each common setting's value; active value is allowed unless a setting turns it off.
		/// </summary>
		private static readonly object[] Values = { true };

		public static object GetCommonSettingByIndex(this SettingManager settingManager, int index)
		{
			return Values[index];
		}
	}
}
