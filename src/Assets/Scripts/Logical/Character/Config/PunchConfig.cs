/*
 * A singleton holding punch configuration per role: punch records, effect records, feel settings,
 * punch timings and combo scores, each table keyed by a uint. The nested classes describe the
 * animations, attached models and effects for a role's punch, and the enums name attack kinds,
 * distances and hit ratings. Initialize and Uninitialize are its entry points.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Common.Security.BaseDataTypes;

namespace Assets.Scripts.Logical.Character.Config
{
	public class PunchConfig : Singleton<PunchConfig>
	{
		public enum AttackType
		{
			Ground,
			Floating,
			Strop
		}

		public enum AttackDistance
		{
			Long,
			Medium,
			Near
		}

		public enum Evaluate
		{
			Common,
			Expertisen,
			Perfect
		}

		public class RolePunchInfos
		{
			public string Animation;

			public RESINFO.ResRolePunch BaseData;

			public string[] AttachModels;

			public string[] AttachModelNodes;

			public string HitEffect;

			public float HitEffectRot;

			public string[] RoleEffects;

			public string[] RoleEffectsNode;

			public bool[] RoleEffectWorldFlags;

			public string TargetAnimation;

			public string TargetEffectNode;

			public string[] TargetEffects;
		}

		public class RolePunchData
		{
			public RESINFO.ResRolePunch BaseData;

			public string HitEffect;

			public string RoleBaseAnimation;

			public string TargetEffect1;

			public string TargetEffect2;

			public string TargetEffectNode;
		}

		public class RolePunchEffectsData
		{
			public RESINFO.ResRolePunchEffects EffectsData;

			public string RoleAnimation;

			public string[] AttachModels;

			public string[] AttachModelNodes;

			public string[] RoleEffectNodes;

			public string[] RoleEffects;

			public bool[] RoleEffectWorldFlags;

			public string TargetAnimation;
		}

		/// <summary>
		/// Pairs a role and a combo count with a score held as a UintCrypto rather than a plain
		/// uint.
		/// </summary>
		private struct RolePunchCombo
		{
			public uint RoleId;

			public uint ComboCount;

			public UintCrypto Score;
		}

		private Dictionary<uint, List<PunchConfig.RolePunchCombo>> _idPunchCombo;

		private Dictionary<uint, List<PunchConfig.RolePunchData>> _roleIdPunch;

		private Dictionary<uint, List<PunchConfig.RolePunchEffectsData>> _roleIdPunchEffects;

		private Dictionary<uint, RESINFO.ResRolePunchFeel> _roleIdPunchFeel;

		/// <summary>
		/// One FloatCrypto array per uint key.
		/// </summary>
		private Dictionary<uint, FloatCrypto[]> _rolePunchTime;

		private PunchConfig.RolePunchInfos _rolePunchInfo;

		public void Initialize()
		{
		}

		public void Uninitialize()
		{
		}
	}
}
