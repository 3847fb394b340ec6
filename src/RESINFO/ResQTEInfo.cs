/*
 * Resource record types read from binary tables through the TDR reader. Each class keeps its
 * public fields in wire order; construct allocates any nested record objects and load reads the
 * fields one after another, chaining results so the first result other than TDR_NO_ERROR skips
 * every later read and is returned, leaving those fields at their earlier values. String fields
 * are byte buffers sized by RESDEF constants and filled by readCString, and fixed-length arrays
 * are read slot by slot to their full length. Nested records load through their own load with the
 * same buffer and cutVer, so construct must run before load on classes that hold them.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
	/// <summary>
	/// QTE entry: a 32-bit ID followed by two path strings, controller first, then sequence
	/// animation.
	/// </summary>
	public class ResQTEInfo : tsf4g_csharp_interface
	{
		public uint dwQTEID;	/*自定义*/
		public byte[] szQTEController = new byte[RESDEF.RES_MAX_QTECONTROLLER_LEN];	/*QTE控制器路径*/
		public byte[] szSequenceAnimation = new byte[RESDEF.RES_MAX_QTESEQUENCEANIM_LEN];	/*序列动画路径*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// If the ID read fails, both path buffers keep their previous contents.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwQTEID);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szQTEController);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szSequenceAnimation);
			return ret;
		}

	}

	/// <summary>
	/// QTE sequence entry: ID, event type and parameter, an additive interval and parameter, then
	/// three arrays of RES_MAX_QTESEQ_NODE slots holding a time, a judge value and a money value
	/// per node.
	/// </summary>
	public class ResQTESequenceInfo : tsf4g_csharp_interface
	{
		public uint dwQTESeqID;	/*自定义*/
		public uint dwQTESeqType;	/*僵直时间前的动画事件类型, refer to `QTESequenceAnimFrameEventType`*/
		public uint dwQTESeqParam;	/*参数*/
		public float fQTESeqAddtiveInterval;	/*附加触发间隔*/
		public byte[] szQTESeqAddtiveParam = new byte[RESDEF.RES_MAX_QTESEQADDATIVEPARAM_LEN];	/*附加触发动画参数*/
		/// <summary>
		/// Time[i], Judge[i] and Money[i] describe node i together; all three arrays share one
		/// length constant.
		/// </summary>
		public float[] Time = new float[RESDEF.RES_MAX_QTESEQ_NODE];
		public uint[] Judge = new uint[RESDEF.RES_MAX_QTESEQ_NODE];
		public uint[] Money = new uint[RESDEF.RES_MAX_QTESEQ_NODE];

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		/// <summary>
		/// The arrays are allocated at declaration, so construct has nothing to build.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwQTESeqID);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwQTESeqType);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwQTESeqParam);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readFloat(ref this.fQTESeqAddtiveInterval);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szQTESeqAddtiveParam);
			// The arrays are read column by column: every Time slot, then every Judge slot, then
			// every Money slot. With N nodes the stream after the string holds N floats, then N
			// uint32 values, then N uint32 values, not N interleaved triples. Each loop tests ret
			// first, so a failure inside one loop ends it and skips the later loops.
			for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.Time.Length; i++)
			{
				ret = srcBuf.readFloat(ref this.Time[i]);
			}
			for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.Judge.Length; i++)
			{
				ret = srcBuf.readUInt32(ref this.Judge[i]);
			}
			for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.Money.Length; i++)
			{
				ret = srcBuf.readUInt32(ref this.Money[i]);
			}
			return ret;
		}

	}

	/// <summary>
	/// Settlement setting stored as a type and value pair of signed 32-bit ints.
	/// </summary>
	public class ResQTEBaseConfig : tsf4g_csharp_interface
	{
		public int iDataType;	/*数据类型, refer to `QTESettleDataType`*/
		public int iDataValue;	/*数据值*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Type is read before value; a failed type read leaves iDataValue untouched.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readInt32(ref this.iDataType);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iDataValue);
			return ret;
		}

	}

	/// <summary>
	/// Settlement band row; wire order is two signed ints, two unsigned ints, then the prefab path
	/// string.
	/// </summary>
	public class ResQTESettleConfig : tsf4g_csharp_interface
	{
		public int iMin;	/*完美下限*/
		public int iMax;	/*完美上限*/
		public uint dwJudge;	/*暂时不用*/
		public uint dwMoney;	/*对应收集物个数*/
		public byte[] szCollectPrefab = new byte[RESDEF.RES_MAX_QTECOLLECTPREFAB_LEN];	/*收集物预设路径*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// iMin and iMax are stored as read, min first; nothing here orders or compares them.
			TdrError.ErrorType ret = srcBuf.readInt32(ref this.iMin);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iMax);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwJudge);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwMoney);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szCollectPrefab);
			return ret;
		}

	}

	/// <summary>
	/// UI sound entry; dwIsBgUISound is read as a full uint32 rather than a single byte, unlike the
	/// byte flags in ResAudioResource.
	/// </summary>
	public class ResUISoundInfo : tsf4g_csharp_interface
	{
		public uint dwUISoundID;	/*id*/
		public byte[] szUISoundType = new byte[RESDEF.RES_MAX_GAMEOBJECT_NAME_LEN];	/*UISound场景名字*/
		public byte[] szUISoundPath = new byte[RESDEF.RES_MAX_GAMEOBJECT_PATH_LEN];	/*路径*/
		public uint dwIsBgUISound;	/*是否是背景音乐*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Order is ID, type string, path string, background flag; the flag comes last, so any
		/// earlier failure leaves it at its earlier value.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwUISoundID);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szUISoundType);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szUISoundPath);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwIsBgUISound);
			return ret;
		}

	}

	/// <summary>
	/// MD5 table row made only of four strings, including the MD5 value itself, kept as text in a
	/// name-sized buffer rather than as 16 raw digest bytes.
	/// </summary>
	public class ResMD5Config : tsf4g_csharp_interface
	{
		public byte[] szUniqueFilename = new byte[RESDEF.RES_MAX_GAMEOBJECT_NAME_LEN];	/*唯一表示*/
		public byte[] szFilename = new byte[RESDEF.RES_MAX_GAMEOBJECT_NAME_LEN];	/*文件名*/
		public byte[] szMD5Value = new byte[RESDEF.RES_MAX_GAMEOBJECT_NAME_LEN];	/*MD5值*/
		public byte[] szVersionNumber = new byte[RESDEF.RES_MAX_GAMEOBJECT_NAME_LEN];	/*版本号*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// No numeric field: the four strings are read in declaration order and the first failure
		/// skips the rest.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readCString(this.szUniqueFilename);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szFilename);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szMD5Value);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szVersionNumber);
			return ret;
		}

	}

	/// <summary>
	/// Award package row; bID and bAwardID are single bytes, so each ranges 0 to 255, while the
	/// friend count and award amount are uint32.
	/// </summary>
	public class ResFriendAwardConfig : tsf4g_csharp_interface
	{
		public byte bID;	/*礼包ID*/
		public uint dwFriendNum;	/*好友数量*/
		public byte bAwardType;	/*0: money, 1:role, 2:item*/
		public byte bAwardID;	/*礼包物品ID*/
		public uint dwAwardNum;	/*礼包物品数量*/
		public byte[] szAwardDesc = new byte[RESDEF.RES_MAX_GAMEOBJECT_NAME_LEN];	/*礼包物品描述*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Order: byte ID, uint32 friend count, byte award type, byte award ID, uint32 amount,
		/// description string.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bID);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwFriendNum);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bAwardType);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bAwardID);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwAwardNum);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szAwardDesc);
			return ret;
		}

	}

	/// <summary>
	/// Audio set for one scene: two uint32 values, loop and effect byte flags, four tier strings,
	/// three fixed audio strings, a byte probability and five random audio strings, every string
	/// buffer sharing RES_AUDIO_RESOURCE_LEN.
	/// </summary>
	public class ResAudioResource : tsf4g_csharp_interface
	{
		public uint dwId;	/*场景ID*/
		public uint dwEnvirment;	/*场景类型*/
		public byte bLoop;	/*是否循环*/
		public byte bEffect;	/*是否受效果器影响*/
		/// <summary>
		/// The per-tier counts are stored as strings, so numeric use of them needs parsing by
		/// whoever reads this record.
		/// </summary>
		public byte[] szBasicAudioCount = new byte[RESDEF.RES_AUDIO_RESOURCE_LEN];	/*base层音频数量*/
		public byte[] szStandardAudioCount = new byte[RESDEF.RES_AUDIO_RESOURCE_LEN];	/*standard层音频数量*/
		public byte[] szGoodAudioCount = new byte[RESDEF.RES_AUDIO_RESOURCE_LEN];	/*good层音频数量*/
		public byte[] szBestAudioCount = new byte[RESDEF.RES_AUDIO_RESOURCE_LEN];	/*best层音频数量*/
		public byte[] szFixAudio1 = new byte[RESDEF.RES_AUDIO_RESOURCE_LEN];	/*固定触发音频1*/
		public byte[] szFixAudio2 = new byte[RESDEF.RES_AUDIO_RESOURCE_LEN];	/*固定触发音频2*/
		public byte[] szFixAudio3 = new byte[RESDEF.RES_AUDIO_RESOURCE_LEN];	/*固定触发音频3*/
		public byte bRandomAudioProbability;	/*随机触发概率*/
		public byte[] szRandomAudio1 = new byte[RESDEF.RES_AUDIO_RESOURCE_LEN];	/*随机触发音频1*/
		public byte[] szRandomAudio2 = new byte[RESDEF.RES_AUDIO_RESOURCE_LEN];	/*随机触发音频2*/
		public byte[] szRandomAudio3 = new byte[RESDEF.RES_AUDIO_RESOURCE_LEN];	/*随机触发音频3*/
		public byte[] szRandomAudio4 = new byte[RESDEF.RES_AUDIO_RESOURCE_LEN];	/*随机触发音频4*/
		public byte[] szRandomAudio5 = new byte[RESDEF.RES_AUDIO_RESOURCE_LEN];	/*随机触发音频5*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Seventeen reads in declaration order: 2 + 2 + 4 + 3 + 1 + 5. bRandomAudioProbability
		/// sits between the fixed and random groups in the stream, so moving its read would misread
		/// every later string.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwId);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwEnvirment);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bLoop);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bEffect);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szBasicAudioCount);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szStandardAudioCount);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szGoodAudioCount);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szBestAudioCount);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szFixAudio1);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szFixAudio2);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szFixAudio3);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bRandomAudioProbability);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRandomAudio1);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRandomAudio2);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRandomAudio3);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRandomAudio4);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRandomAudio5);
			return ret;
		}

	}

	/// <summary>
	/// Function step record: a byte type and four signed int parameters; guides use it for their
	/// init function and guide steps use arrays of it.
	/// </summary>
	public class ResControlFlowFunctionData : tsf4g_csharp_interface
	{
		public byte bType;	/*function type*/
		public int iParam1;	/*param1*/
		public int iParam2;	/*param2*/
		public int iParam3;	/*param3*/
		public int iParam4;	/*param4*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Five reads: the type byte, then iParam1 to iParam4 in order.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bType);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam1);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam2);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam3);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam4);
			return ret;
		}

	}

	/// <summary>
	/// Condition counterpart of ResControlFlowFunctionData with one parameter fewer. Guide finish
	/// conditions, step conditions, the step failure condition and local tip rules all embed it, so
	/// a layout change here shifts every one of those records.
	/// </summary>
	public class ResControlFlowConditionData : tsf4g_csharp_interface
	{
		public byte bType;	/*Condition type*/
		public int iParam1;	/*param1*/
		public int iParam2;	/*param2*/
		public int iParam3;	/*param3*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bType);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam1);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam2);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam3);
			return ret;
		}

	}

	/// <summary>
	/// Guide definition: byte ID, name, a byte prerequisite flag, fixed arrays of finish conditions
	/// and finish awards, and one init function, all nested records.
	/// </summary>
	public class ResNewbieGuideInfo : tsf4g_csharp_interface
	{
		public byte bID;	/*ID*/
		public byte[] szName = new byte[RESDEF.RES_MAX_NEWBIEGUIDEINFO_NAME_LEN];	/*Name*/
		public byte bNeedFinishGuide;	/*指定新手引导完成后才可以触发，0表示没有新手引导都可以触发此引导，1表示指定新手引导完成才能触发此引导*/
		public ResControlFlowConditionData[] astFinishConditions = new ResControlFlowConditionData[RESDEF.RES_MAX_NEWBIEGUIDEINFO_FINISHCONDITION_NUM];	/*完成条件*/
		public ResAward[] astFinishAward = new ResAward[RESDEF.RES_MAX_NEWBIEGUIDEINFO_FINISHAWARD_NUM];	/*完成后的奖励*/
		public ResControlFlowFunctionData stInitFunction;	/*初始化函数*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		/// <summary>
		/// construct fills every array slot and the init function with fresh objects; load calls
		/// load on each of them without null checks, so construct has to run first.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			for (int i = 0; i < this.astFinishConditions.Length; i++)
			{
				this.astFinishConditions[i] = new ResControlFlowConditionData();
			}
			for (int i = 0; i < this.astFinishAward.Length; i++)
			{
				this.astFinishAward[i] = new ResAward();
			}
			this.stInitFunction = new ResControlFlowFunctionData();
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bID);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szName);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bNeedFinishGuide);
			// Every slot is read whatever it holds, so the stream always carries
			// RES_MAX_NEWBIEGUIDEINFO_FINISHCONDITION_NUM conditions followed by
			// RES_MAX_NEWBIEGUIDEINFO_FINISHAWARD_NUM awards; unused slots are present as data,
			// not left out.
			for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astFinishConditions.Length; i++)
			{
				ret = this.astFinishConditions[i].load(ref srcBuf, cutVer);
			}
			for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astFinishAward.Length; i++)
			{
				ret = this.astFinishAward[i].load(ref srcBuf, cutVer);
			}
			// The init function is last, so any earlier failure skips it.
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stInitFunction.load(ref srcBuf, cutVer);
			return ret;
		}

	}

	/// <summary>
	/// One guide step, tied to its guide by bGuideID: a fixed array of functions, a fixed array of
	/// conditions for running them, and a failure condition.
	/// </summary>
	public class ResNewbieGuideStepInfo : tsf4g_csharp_interface
	{
		public byte bGuideID;	/*引用到的新手引导ID*/
		public ResControlFlowFunctionData[] astFunctions = new ResControlFlowFunctionData[RESDEF.RES_MAX_NEWBIEGUIDESTEPINFO_FUNCTION_NUM];	/*新手引导步骤*/
		public ResControlFlowConditionData[] astConditions = new ResControlFlowConditionData[RESDEF.RES_MAX_NEWBIEGUIDESTEPINFO_CONDITION_NUM];	/*执行函数的条件列表*/
		public ResControlFlowConditionData stFailCondition;	/*失败的条件*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		/// <summary>
		/// As in the guide record, construct creates all nested objects that load then reads into.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			for (int i = 0; i < this.astFunctions.Length; i++)
			{
				this.astFunctions[i] = new ResControlFlowFunctionData();
			}
			for (int i = 0; i < this.astConditions.Length; i++)
			{
				this.astConditions[i] = new ResControlFlowConditionData();
			}
			this.stFailCondition = new ResControlFlowConditionData();
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bGuideID);
			// Stream order is guide ID, every function slot, every condition slot, then the
			// failure condition; with F function slots and C condition slots that is 1 + F + C + 1
			// items.
			for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astFunctions.Length; i++)
			{
				ret = this.astFunctions[i].load(ref srcBuf, cutVer);
			}
			for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.astConditions.Length; i++)
			{
				ret = this.astConditions[i].load(ref srcBuf, cutVer);
			}
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stFailCondition.load(ref srcBuf, cutVer);
			return ret;
		}

	}

	/// <summary>
	/// Guide text keyed by a uint32 ID; RES_MAX_NEWBIEGUIDESTRING_NAME_LEN bounds the buffer for
	/// the text.
	/// </summary>
	public class ResNewbieGuideString : tsf4g_csharp_interface
	{
		public uint dwID;	/*自定义*/
		public byte[] szContext = new byte[RESDEF.RES_MAX_NEWBIEGUIDESTRING_NAME_LEN];	/*新手引导字符串*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwID);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szContext);
			return ret;
		}

	}

	/// <summary>
	/// Guide NPC text: title, tips and description share one buffer size, and bStepID follows them
	/// as the last read.
	/// </summary>
	public class ResGuideNPCData : tsf4g_csharp_interface
	{
		public uint dwID;	/*自定义*/
		public byte[] szTitle = new byte[RESDEF.RES_MAX_GUIDENPC_STRING_LEN];	/*标题*/
		public byte[] szTips = new byte[RESDEF.RES_MAX_GUIDENPC_STRING_LEN];	/*提示*/
		public byte[] szDesc = new byte[RESDEF.RES_MAX_GUIDENPC_STRING_LEN];	/*描述*/
		public byte bStepID;	/*绑定的新手引导的位置ID*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwID);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szTitle);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szTips);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szDesc);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bStepID);
			return ret;
		}

	}

	/// <summary>
	/// Local tip rule; the nested condition sits second in the stream, between the ID and the
	/// timing fields, so construct must create stCondition before load.
	/// </summary>
	public class ResLocalGameGuideInfo : tsf4g_csharp_interface
	{
		public uint dwGuideID;	/*自定义*/
		public ResControlFlowConditionData stCondition;	/*提示条件*/
		public uint dwCDTime;	/*提示冷却时间，单位秒*/
		public uint dwPriority;	/*优先级，满足条件时优先触发优先级高的*/
		public uint dwAlertType;	/*提示类型 0->主场景文字提示*/
		public byte[] szAlertContext = new byte[RESDEF.RES_MAX_LOCALGAMEGUIDEINFO_ALERTCONTEXT_LEN];	/*提示内容文字*/
		public byte[] szShowRandom = new byte[RESDEF.RES_MAX_LOCALGAMEGUIDEINFO_ALERTCONTEXT_LEN];	/*显示随机控制*/
		public float fShowTime;	/*显示时间，单位秒*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			this.stCondition = new ResControlFlowConditionData();
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Order: ID, condition record, cooldown, priority, alert type, alert text, random display
		/// string, show time. The two times differ in type: cooldown is a uint32, show time a
		/// float.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwGuideID);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stCondition.load(ref srcBuf, cutVer);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwCDTime);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwPriority);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwAlertType);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szAlertContext);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szShowRandom);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readFloat(ref this.fShowTime);
			return ret;
		}

	}

	/// <summary>
	/// Spawn group parameters: a group ID, a distance, and From/To pairs for monster count, monster
	/// gap and wave gap.
	/// </summary>
	public class ResCropperSingleMonsterGenerate : tsf4g_csharp_interface
	{
		public uint dwGroupID;	/*自定义,生产组*/
		public uint dwDistance;	/*客户端工程里使用,于主角的距离,单位米,不进行修改*/
		public uint dwMonsterCountFrom;	/*出怪数量，区间[dwMonsterCountFrom,dwMonsterCountTo]内随机*/
		public uint dwMonsterCountTo;	/*出怪数量，区间[dwMonsterCountFrom,dwMonsterCountTo]内随机*/
		public uint dwMonsterGapFrom;	/*怪物间距，区间[dwMonsterGapFrom,dwMonsterGapTo]内随机*/
		public uint dwMonsterGapTo;	/*怪物间距，区间[dwMonsterGapFrom,dwMonsterGapTo]内随机*/
		public uint dwWaveGapFrom;	/*波次间距，区间[dwWaveGapFrom,dwWaveGapTo]内随机*/
		public uint dwWaveGapTo;	/*波次间距，区间[dwWaveGapFrom,dwWaveGapTo]内随机*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Eight uint32 reads in declaration order; each pair is read From first, then To, and
		/// stored as read.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwGroupID);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwDistance);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwMonsterCountFrom);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwMonsterCountTo);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwMonsterGapFrom);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwMonsterGapTo);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwWaveGapFrom);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwWaveGapTo);
			return ret;
		}

	}

	/// <summary>
	/// Spawn strategy: item IDs of the sky, ground, far and near groups, a follow condition ID, and
	/// a gold pig rate in thousandths, so dwGoldPigProp 25 means 25/1000, 2.5%.
	/// </summary>
	public class ResCropperGenerateStrategy : tsf4g_csharp_interface
	{
		public uint dwStrategyID;	/*自定义，组策略ID*/
		public uint dwSky;	/*飞行组ItemID，半空刷出*/
		public uint dwGround;	/*地面随机刷怪组ItemID，地面命令跟随组，side1都刷*/
		public uint dwGroundFar;	/*远端组ItemID，side1刷怪*/
		public uint dwGroundNear;	/*近端组ItemID，side1刷怪，命令跟随*/
		public uint dwFollowCondition;	/*触发命令组条件ID*/
		public uint dwGoldPigProp;	/*金猪出现频率 X：表示不为0 的时候，频率（X/1000）*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Seven uint32 reads in declaration order.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwStrategyID);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwSky);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwGround);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwGroundFar);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwGroundNear);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwFollowCondition);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwGoldPigProp);
			return ret;
		}

	}

	/// <summary>
	/// Spawn condition: HP and level ranges are kept as strings in fixed buffers, with the signed
	/// entry count read between them.
	/// </summary>
	public class ResCropperGenerateCondition : tsf4g_csharp_interface
	{
		public uint dwConditionID;	/*自定义*/
		public byte[] szRoleHP = new byte[RESDEF.RES_MAX_CROPPERCOND_ARRAY_NUM];	/*HP 区间*/
		public int iEnter;	/*进入次数*/
		public byte[] szLevel = new byte[RESDEF.RES_MAX_CROPPERCOND_ARRAY_NUM];	/*等级范围*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwConditionID);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRoleHP);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iEnter);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szLevel);
			return ret;
		}

	}

	/// <summary>
	/// Pairs an entry count with a kill count: two uint32 reads, entry count first.
	/// </summary>
	public class ResCropperEnterInfo : tsf4g_csharp_interface
	{
		public uint dwEnterTimes;	/*本局进入次数[1-N]*/
		public uint dwKillCount;	/*进入次数的淘汰数(不是进入次数的刷怪数噢亲)[1-N]*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwEnterTimes);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwKillCount);
			return ret;
		}

	}

	/// <summary>
	/// Output cap rule: the bLimitType byte selects which params apply, as the field notes list,
	/// and iParam1 to iParam3 are signed ints read after it.
	/// </summary>
	public class ResOutPutLimitConfig : tsf4g_csharp_interface
	{
		public uint dwRuleID;	/*规则ID*/
		public byte bLimitType;	/*0->每日上限; 1->离线时间上限; 2->离线每小时上限; 3->离线时间上限（一行都为0表示无上限）*/
		public int iParam1;	/*限制类型1的持续时间（小时）*/
		public int iParam2;	/*限制类型1的持续时间内的上限*/
		public int iParam3;	/*其他限制类型的上限*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwRuleID);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bLimitType);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam1);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam2);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iParam3);
			return ret;
		}

	}

	/// <summary>
	/// Refresh window as four bytes read in order: start hour, start minute, end hour, end minute;
	/// bytes 8, 0, 20, 30 give 08:00 to 20:30.
	/// </summary>
	public class ResLimitRefreshConfig : tsf4g_csharp_interface
	{
		public byte bRandomStartHour;	/*刷新起始时间，小时*/
		public byte bRandomStartMin;	/*刷新起始时间，分钟*/
		public byte bRandomEndHour;	/*刷新结束时间，小时*/
		public byte bRandomEndMin;	/*刷新结束时间，分钟*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bRandomStartHour);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bRandomStartMin);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bRandomEndHour);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bRandomEndMin);
			return ret;
		}

	}

	/// <summary>
	/// Relay limits: a uint32 count, then two signed ints for cost type and cost amount.
	/// </summary>
	public class ResFriendRelayConfig : tsf4g_csharp_interface
	{
		public uint dwRelayTimes;	/*可助战的次数*/
		public int iCostType;	/*消耗体力,或者，（otype，oid，onum*/
		public int iCostNum;	/*暂时不使用,预留接口,支持道具*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwRelayTimes);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iCostType);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iCostNum);
			return ret;
		}

	}

	/// <summary>
	/// Invite award row keyed by offline time in seconds, so 86400 is one day; type and amount are
	/// signed ints.
	/// </summary>
	public class ResFriendRelayInviteAward : tsf4g_csharp_interface
	{
		public uint dwOfflineTime;	/*离线时间,单位秒*/
		public int iAwardType;	/*奖励类型*/
		public int iAwardNum;	/*奖励数量*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwOfflineTime);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iAwardType);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iAwardNum);
			return ret;
		}

	}

	/// <summary>
	/// Relay tuning: a uint32 bonus, two signed ints, then three byte settings.
	/// bFriendRoleSkillReviveHPRate is a percentage of max HP, so 50 revives at half HP.
	/// </summary>
	public class ResFriendRelayParamConfig : tsf4g_csharp_interface
	{
		public uint dwEvalAdditionValue;	/*助战评价加成值,增加AD,HP,CP*/
		public int iEvalAdditionParam;	/*助战评分参数, S>x, A>x, B>x, C*/
		public int iRelayAwardParam;	/*助战奖励参考参数*/
		public byte bRelayUseablePlayerLevel;	/*好友助战可用的最低主角等级，暂时不使用*/
		public byte bFriendRoleSkillReviveHPRate;	/*好友助战中，技能复活，复活时的角色血量（BOSS模式复活时血量),按最大HP的一定比例进行计算的 (1 - 100 )*/
		public byte bFriendRelayRoleVitRate;	/*助战角色体力耗损为5,耗损比例*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwEvalAdditionValue);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iEvalAdditionParam);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readInt32(ref this.iRelayAwardParam);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bRelayUseablePlayerLevel);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bFriendRoleSkillReviveHPRate);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bFriendRelayRoleVitRate);
			return ret;
		}

	}

	/// <summary>
	/// System switch: a byte system type, then a uint32 open ID whose meaning depends on that type,
	/// per the field notes.
	/// </summary>
	public class ResGameDataSwitchConfig : tsf4g_csharp_interface
	{
		public byte bSystemType;	/*系统类型 0->道具系统, 1->三幕剧系统, 2->排行榜系统,3->交易所系统,4->邮件系统, 5->伙伴系统, 6->PVP系统*/
		public uint dwOpenID;	/*三幕剧：0->情感方案，1->关卡系统，2->时装商店，3->背包打开，4->NPC任务，5->角色升级*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bSystemType);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwOpenID);
			return ret;
		}

	}

	/// <summary>
	/// Feature switch row: two bytes, then three uint32 parameters whose meaning varies with
	/// bFuncType as the field notes list.
	/// </summary>
	public class ResGameFuncSwitchConfig : tsf4g_csharp_interface
	{
		public byte bFuncType;	/*模式类型 0=3D模式，1=2D模式，2=Heart暂停,3=一便当暂停,4=景点（0=黑点，1=粉点），5=NPC（目前两种表现）,6=场景切换（0=使用黑屏过渡，1=分块加载）,7=怪物血量显示方式（0=新，1=旧）,8=VIP功能开关,9=支付是否开放，10=合成/充能是否开放，11=道具商店和钻石商店是否开放*/
		public byte bIsOpen;	/*该值为0时，为2D平台，为1时为3D平台*/
		public uint dwParam1;	/*若此项为NPC，则1为正常，2为头顶**,3为隐藏名字气泡*/
		public uint dwParam2;	/*若此项为场景切换，1为场景绑定动画，2为阻塞场景切换，3为2帧加载*/
		public uint dwParam3;	/*用于额外的stage id配置*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt8(ref this.bFuncType);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt8(ref this.bIsOpen);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwParam1);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwParam2);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwParam3);
			return ret;
		}

	}

	/// <summary>
	/// Holds one level ID; load is a single uint32 read.
	/// </summary>
	public class ResRandomLevel : tsf4g_csharp_interface
	{
		public uint dwLevelID;	/*等级ID*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwLevelID);
			return ret;
		}

	}

	/// <summary>
	/// New player award: ID, mail type and a nested ResAward, which construct allocates and load
	/// reads last.
	/// </summary>
	public class ResNewPlayerAward : tsf4g_csharp_interface
	{
		public uint dwID;	/*自动产生ID*/
		public uint dwMailTypeID;	/*邮件类型*/
		public ResAward stAward;	/*具体的资源信息*/

		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			this.stAward = new ResAward();
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwID);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readUInt32(ref this.dwMailTypeID);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = this.stAward.load(ref srcBuf, cutVer);
			return ret;
		}

	}

}
