/*
 * Keeps a cache of Role objects grouped by a byte key and a separate list of the roles in use in
 * the current scene, both created empty by the constructor, so code that runs after construction
 * never finds them null.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.GameSystem;
using RESINFO;

namespace Assets.Scripts.Logical.Player
{
	/// <summary>
	/// 角色管理器
	/// </summary>
	public class RoleManager : Singleton<RoleManager>
	{
		private Dictionary<byte, List<Role>> _roles;  // 角色缓存
		private List<Role> _usedRoles;  // 当前场景中已使用的角色

		public RoleManager()
		{
			_roles = new Dictionary<byte, List<Role>>();
			_usedRoles = new List<Role>();
		}

		public void Initialize()
		{
		}

		public void Uninitialize()
		{
		}

		/// <summary>
		/// 加载角色资源
		/// </summary>
		public void LoadRoleResource(byte currentRoleId)
		{
		}

		/// <summary>
		/// 卸载角色资源
		/// </summary>
		public void UnLoadRoleResource()
		{
		}

		private void AddRole(ResRole roleData, bool createHallModel)
		{
		}

		// 释放角色资源
		public void FreeRole(Role role)
		{
		}
	}
}
