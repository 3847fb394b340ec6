/*
 * Defines the render-quality vocabulary and defaults: flag enums for shader features, optional
 * effects and scene detail, a quality-level enum, and a static table of per-level defaults giving
 * frame-rate caps, effect and feature masks and shader LOD. InitGraphicDictionary maps each render
 * feature to the shader keywords that stand for it, so a feature mask can be turned into keyword
 * switches. The instance starts at Normal quality with every feature, effect and detail flag set,
 * and Effects reads back the stored effect mask.
 */
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Framework.Version;
using Assets.Scripts.Logical;
using RESINFO;
using UnityEngine;

using Assets.Scripts.Common;
using System.Collections.Generic;


namespace Assets.Scripts.Framework.Settings {
	public class RenderQualitySetting : Assets.Scripts.Common.Singleton<RenderQualitySetting>	{

		/// <summary>
		/// Single features use bits 1, 2, 3 and 5. Good is BDRF plus VertexLit (2 + 32 = 34);
		/// Wonderful and Fantasty both combine all four single features (2 + 4 + 8 + 32 = 46).
		/// </summary>
		[System.Flags]
		public enum RenderFeature
		{
			BDRF = 1 << 1,
			CubeRef = 1 << 2,
			DirectionalLightmap = 1 << 3,
			VertexLit = 1 << 5,
			/// <summary>
			/// All sets the low 28 bits, so it holds every single feature and also unassigned bits
			/// such as 1 &lt;&lt; 0; masks derived from All keep those extra bits.
			/// </summary>
			All = 0xfffffff,
			/// <summary>
			/// Normal is 0, the empty mask, so HasFlag(Normal) is true for any value.
			/// </summary>
			Normal = 0,
			Good =  BDRF | VertexLit,
			Wonderful = RenderFeature.BDRF | RenderFeature.CubeRef | RenderFeature.VertexLit | RenderFeature.DirectionalLightmap,
			Fantasty = RenderFeature.BDRF | RenderFeature.CubeRef | RenderFeature.VertexLit | RenderFeature.DirectionalLightmap,
		}

		/// <summary>
		/// One bit per effect from 1 &lt;&lt; 0 to 1 &lt;&lt; 17, with 1 &lt;&lt; 11 unassigned;
		/// All also covers that bit and bits 18 to 27.
		/// </summary>
		[System.Flags]
	    public enum RenderEffect
		{
	        Water               = 1 << 0,
	        Bloom               = 1 << 1,
	        ColorAmplify        = 1 << 2,
	        AntiAliasing        = 1 << 3,
	        PlayProjectShadow   = 1 << 4,
	        PlayDynamicShadow   = 1 << 5,
	        Snowfield           = 1 << 6,
	        IceSurface          = 1 << 7,
	        Icicles             = 1 << 8,
	        CollectEffect       = 1 << 9,
	        RippleEffect        = 1 << 10,
	        SceneHighPoly       = 1 << 12,
	        MonsterPoly         = 1 << 13,
	        DamageObjectPoly    = 1 << 14,
	        EffectHigh          = 1 << 15,
	        CollectionHigh      = 1 << 16,
	        DynamicDetail       = 1 << 17,
	        All                 = 0xfffffff,
	    }

		// The available quaility levels
		public enum RenderQuality
		{
			BatterySaving,
			Low,
			Normal,
			High,
			Custom,
			/// <summary>
			/// Num is the count of real levels, 5, and sizes the default table; it is not a
			/// selectable level.
			/// </summary>
			Num,
		}

		// The Often Status of Quality
		public enum QualityUpdateState
		{
			/// <summary>
			/// Default state
			/// </summary>
			None,

			/// <summary>
			/// Reduce Quality only, ignore Heigh Quality
			/// </summary>
			ReduceQuality,

			/// <summary>
			/// Lowest State
			/// </summary>
			LowestQuality
		}

		/// <summary>
		/// All (0xF) equals the union of the four single bits, 1 + 2 + 4 + 8, and None is the empty
		/// mask.
		/// </summary>
		[System.Flags]
		public enum DetailLevel
		{
			None		= 0,
			SceneParticle	= 1 << 0,
			Level1	 = 1 << 1,
			Level2	 = 1 << 2,
			Level3	 = 1 << 3,
			All			= 0xf,
		}

		[System.Flags]
		public enum ShaderCompatibility
		{
			Unused = 0,
		}

		/// <summary>
		/// Per-level settings; effectFlag and renderFeatureFlag hold RenderEffect and RenderFeature
		/// masks cast to uint.
		/// </summary>
		private class QualityConfig {
			public int maxFPS;
			public int savePowerFPS;
			public uint effectFlag;
			public uint renderFeatureFlag;
			public int shaderLOD;
		}

		/// <summary>
		/// Per-device recommendation: identification, memory and a quality level, plus its own
		/// per-level QualityConfig set.
		/// </summary>
		private class RecommendConfig {
			public string deviceName;
			public string model;
			public RenderQualitySetting.RenderQuality quality;
			public uint memory;
			public QualityConfig[]	qualityCfgs;
		}

		public RenderQualitySetting ()
		{
		}

		public event OnRenderQaulityChange RenderQaulityChangeEvent;
		public delegate void OnRenderQaulityChange(RenderQualitySetting.RenderQuality quality);

		private Dictionary<RenderFeature, string[]> _featureDictionary; // key is feature,value is shader keyword

		// Quality continuous quality setting table
		private Dictionary<byte, QualityConfig[]>		_qualityTypeConfig;

		// Recommend quality setting for special mobile device - key is device name
		private Dictionary<string, RecommendConfig>		_deviceQualityConfig;

		// Recommend quality setting for
		private Dictionary<string, RecommendConfig>		_defaultQualityConfig;


		private RenderQuality _quality = RenderQuality.Normal;
		private RenderFeature _features = RenderFeature.All;
		private RenderEffect  _effects = RenderEffect.All;
		private DetailLevel _detailLevel = DetailLevel.All;

		private RecommendConfig		_currentConfig;
		private uint				_totalMemory;

		private bool			_batterySaving;

		/// <summary>
		/// Get the mobile device capablity in game
		/// </summary>
		public bool TerribleMobile { private set; get; }

		private static uint _sDefaultMemory = 512;

		public RenderQuality AutoQuality { private set; get; }

		private static RenderQuality  _sDefaultRenderQuality = RenderQuality.Normal;
		/// <summary>
		/// Indexed by (int)RenderQuality, so the five rows follow BatterySaving, Low, Normal, High,
		/// Custom. Every row caps at 30 fps, 24 when saving power, with shader LOD 0. BatterySaving
		/// clears every named effect except PlayProjectShadow and DamageObjectPoly; Low enables
		/// eight listed effects; Normal, High and Custom enable All. High limits features to the
		/// four single flags (46), the others use All.
		/// </summary>
		private static QualityConfig[]	_sDefaultQualityConfig = new QualityConfig[(int)RenderQuality.Num] 
		{                                                                            
			new QualityConfig { savePowerFPS = 24, maxFPS = 30, renderFeatureFlag = (uint)(RenderFeature.All)                                                                                                                                			, effectFlag = (uint)(RenderEffect.All & (~(RenderEffect.PlayDynamicShadow | RenderEffect.IceSurface | RenderEffect.Snowfield | RenderEffect.Icicles | RenderEffect.CollectEffect | RenderEffect.ColorAmplify | RenderEffect.EffectHigh | RenderEffect.CollectionHigh | RenderEffect.DynamicDetail | RenderEffect.SceneHighPoly | RenderEffect.MonsterPoly  | RenderEffect.RippleEffect |  RenderEffect.Water | RenderEffect.Bloom | RenderEffect.AntiAliasing)))	, shaderLOD = 0}, 
			new QualityConfig { savePowerFPS = 24, maxFPS = 30, renderFeatureFlag = (uint)(RenderFeature.All)                                                                                                                                			, effectFlag = (uint)(RenderEffect.Water | RenderEffect.PlayDynamicShadow | RenderEffect.Snowfield | RenderEffect.IceSurface | RenderEffect.Icicles | RenderEffect.CollectEffect | RenderEffect.RippleEffect | RenderEffect.ColorAmplify)																				, shaderLOD = 0}, 
			new QualityConfig { savePowerFPS = 24, maxFPS = 30, renderFeatureFlag = (uint)( RenderFeature.All)                                                                                                                                			, effectFlag = (uint)(RenderEffect.All)																																						, shaderLOD = 0}, 
			new QualityConfig { savePowerFPS = 24, maxFPS = 30, renderFeatureFlag = (uint)(RenderFeature.VertexLit | RenderFeature.DirectionalLightmap | RenderFeature.BDRF | RenderFeature.CubeRef)													, effectFlag = (uint)(RenderEffect.All)											, shaderLOD = 0}, 
			new QualityConfig { savePowerFPS = 24, maxFPS = 30, renderFeatureFlag = (uint)(RenderFeature.All)                                                                                                                                			, effectFlag = (uint)(RenderEffect.All)																																					  	, shaderLOD = 0}, 
		};

		public DetailLevel SceneDetailLevel
		{
			set { return; }
		}

		public bool BatterySaving
		{
			set { return; }
		}

		public void Initialize()
		{
		}



		private void LoadBin()
		{
		}

		/// <summary>
		/// CubeRef maps to an empty array, so switching it changes no keyword. Normal and All have
		/// no entry, so lookups for them need TryGetValue, as the indexer throws
		/// KeyNotFoundException for a missing key.
		/// </summary>
		private void InitGraphicDictionary() {
			_featureDictionary = new Dictionary<RenderFeature, string[]>();
			_featureDictionary[RenderFeature.BDRF] = new string[1] {"_GEOMETRY_DEMAND_BRDF" };
			_featureDictionary[RenderFeature.VertexLit] = new string[1] {"_GEOMETRY_VERTEXSH" };
			_featureDictionary[RenderFeature.DirectionalLightmap] = new string[1] {"DIRECTIONAL_LIGHTMAP" };
			_featureDictionary[RenderFeature.CubeRef] = new string[0];
		}

		public RenderQuality Quality {
			set {
				return;
			}
		}

		public RenderEffect Effects
		{
			get { return _effects; }
			private set { return; }
		}

		private void SetFeatures(RenderFeature value)
		{
		}

		private void SwitchShaderFeature(RenderFeature feature, bool enable)
		{
		}

		private void UpdateBatterySaving(bool bs)
		{
		}

		private float		_fpsSampleStartTime;
		private float		_fpsSampleStartFrameCount;
		private int			_fpsSampleCount;
		public float		LastSampleFps;
		private static bool ShowLowFPSMessage = false;
		private bool		_showLevelQaulityChangeTip = false;

		public void OnApplicationPause(bool pause)
		{
			
		}


		public void EnableRanderQualityUpdate(bool enable)
		{
		}

		private void HandleQualityUpdateDlgClose(string key, string btnname)
		{

		}

		private void RanderFpsSample()
		{
		}

		private void RunCallback(DelegateVoidVoid callback)
		{
		}
	}
}
