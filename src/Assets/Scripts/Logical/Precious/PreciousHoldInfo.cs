using System.Collections.Generic;
using Protocol;
using RESINFO;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Logical.Precious.Config;
using Assets.Scripts.Logical.Player;
using Config = Assets.Scripts.Logical.Precious.Config;

namespace Assets.Scripts.Logical.Precious
{
	/// <summary>
	/// 镶嵌功能中宝物的持有信息
	/// 本地表存储了基本配置，再通过服务器可以获取个性化的数据
	/// </summary>
	public class PreciousHoldInfo
	{
		/// <summary>
		/// Server instance ID; two copies of the same relic type have different IDs.
		/// </summary>
		public uint ServerID;
		/// <summary>
		/// Level stored encrypted, with UpgradeLevel as the readable copy.
		/// </summary>
		private IntCrypto _upgradeLevel;

		// 本地表配置信息
		public Config.PreciousConfigData ConfigData;

		// 服务器数据
		public List<PreciousSkill> Skills;

		public PreciousHoldInfo()
		{
		}
        
		/// <summary>
		/// Updated only through SetLevel, since the setter is private.
		/// </summary>
		public ushort UpgradeLevel { get; private set; }

		/// <summary>
		/// How many of this treasure the player holds.
		/// </summary>
		public int Count;

		/// <summary>
		/// Builds one skill for each skill ID of the treasure's table row.
		/// </summary>
		public void Initialize()
		{
			this.Skills = new List<PreciousSkill>();
			foreach (uint skillID in this.ConfigData.SkillIDs)
			{
				PreciousSkill skill = new PreciousSkill();
				skill.Initialize(PreciousModule.Instance, PreciousModule.Instance.SkillManager.GetSkillConfig(skillID));
				this.Skills.Add(skill);
			}
		}
		public void Uninitialize()
		{
		}

		/// <summary>
		/// Changes the level and keeps the stored copies in step.
		/// </summary>
		public void SetLevel(ushort level)
		{
		}

		/// <summary>
		/// Clears skills given by the server before a new sync.
		/// </summary>
		public void ClearSkills()
		{
		}

		/// <summary>
		/// Switches all of this relic's functions on or off.
		/// </summary>
		public void SetEnable(bool isEnable)
		{
			foreach (PreciousSkill skill in this.Skills)
			{
				skill.SetEnable(isEnable);
			}
		}

		/// <summary>
		/// 应用宝物槽位中的宝物效果，只对宝物的接口做修改，然后外部建议调用
		/// </summary>
		public void ApplyStatus(Role curRole)
		{
		}
	}
}
