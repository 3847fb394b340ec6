using System.Collections.Generic;
using Assets.Scripts.Common;
using Protocol;

namespace Assets.Scripts.Logical.Precious
{
	/// <summary>
	/// The popup that shows a treasure from a chest and how many awards came with it; the
	/// treasure may be null.
	/// </summary>
	public static class UiJinzhitubiaowancheng
	{
		public static void OpenUI(PreciousHoldInfo holdInfo, IList<CSDT_AWARD_INFO> awards)
		{
			string name = holdInfo != null && holdInfo.ConfigData != null ? holdInfo.ConfigData.Name : string.Empty;
			UIManager.Instance.CreateNewDialog("UiJinzhitubiaowancheng", TR.Value("UiJinzhitubiaowancheng", name, awards.Count), 1, null);
		}
	}
}
