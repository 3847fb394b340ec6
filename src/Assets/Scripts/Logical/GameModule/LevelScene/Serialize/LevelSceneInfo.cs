/*
 * Describes a level scene: a byte version, a list of resource entries, a list of material names
 * and a lightmap index, which is settable only through a write-only property.
 */
using System.Collections.Generic;

namespace Assets.Scripts.Logical.GameModule.LevelScene.Serialize
{
	/// <summary>
	/// 场景信息
	/// </summary>
	public class LevelSceneInfo
	{
		private byte _version;
		private List<ResourceInfo> _resourceDatas;
		private List<string> _materialDatas;
		private int _lightmapIndex;

		public int LightmapIndex
		{
			set { _lightmapIndex = value; }
		}

		// WARNING：此处对应关卡编辑里的资源部分，删除或者添加元素时需要小心
		public class ResourceInfo
		{
			public LevelSceneNode.NodeType Type;
			public string PrefabName;
			/// <summary>
			/// MaxCount is a ushort, so it tops out at 65535.
			/// </summary>
			public uint Layers;
			public ushort MaxCount;
		}
	}
}
