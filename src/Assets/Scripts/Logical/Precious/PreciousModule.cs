/*
 * Singleton that owns the treasure subsystem. Initialize creates the apply status, then the skill
 * manager, which loads the skill table, then the treasure manager, which is handed this module; it
 * must run before InitNetData, OnGameStart or OnGameEnd, since those pass straight to Manager,
 * which is null until then.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Framework;
using Assets.Scripts.Logical.Guide;
using Assets.UIRawResources.Script.Genral;
using Protocol;

namespace Assets.Scripts.Logical.Precious
{
	public class PreciousModule : Singleton<PreciousModule>
	{
		public PreciousApplyStatus ApplyStatus;

		private DialogItem _dataInvalidateKickOutDialogItem;

		private PreciousManager _preciousManager;

		private PreciousSkillManager _skillManager;

		public PreciousManager Manager
		{
			get
			{
				return this._preciousManager;
			}
			private set
			{
				this._preciousManager = value;
			}
		}

		public PreciousSkillManager SkillManager
		{
			get
			{
				return this._skillManager;
			}
			private set
			{
				this._skillManager = value;
			}
		}

		public void Initialize()
		{
			this.ApplyStatus = new PreciousApplyStatus();
			this.SkillManager = new PreciousSkillManager();
			this.SkillManager.Initialize(this);
			this.Manager = new PreciousManager();
			this.Manager.Initialize(this);
		}

		public void Uninitialize()
		{
		}

		public void InitNetData(CSDT_NORMAL_RSP_INFO netData)
		{
			this.Manager.InitNetData(netData);
		}

		public void ApplyPreciousStatus()
		{
		}

		public void OnGameStart()
		{
			this.Manager.OnGameStart();
		}

		public void OnGameEnd()
		{
			this.Manager.OnGameEnd();
		}

		public void DataInvalidateKickOut()
		{
		}

		private void DataInvalidateKickOutCallback(string title)
		{
		}
	}
}
