/*
 * Maps UI sound types to audio ids read from a resource table and plays them through AudioManager.
 * Load must run before PlaySound: it walks every ResUISoundInfo row, parses the row's name bytes
 * into a UISoundType and records the id, a background-music flag and the load order. PlaySound
 * looks up the id and hands it to AudioManager, logging an error for any type no row supplied.
 * Unload resets AudioManager's audio but leaves the maps filled.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Audio;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Assets.UIRawResources.Script.Core
{
    public class UIAudioControl : Singleton<UIAudioControl>
    {
        /// <summary>
        /// Members are numbered from 1 upward in declaration order. Load matches table rows to them
        /// by name through Enum.TryParse, so a member's name is what ties it to a row.
        /// </summary>
        public enum UISoundType
        {
            NormalButton = 1, // 通用点击，所有的按钮
            RoleSwitch, // 角色
            HeartFly, // 爱心飞行
            HeartUse, // 爱心消耗
            BuySuccess, // 资源和道具 购买成功
            ReturnButton, // 界面返回按钮
            ItemClick, // 道具列表里，选择道具
            HallBgMuisc, // 主界面背景音乐 
            EndlessAccountMusic, // 无尽杀戮结算界面音乐
            ThroughAccountSuccessMusic, // 副本挑战结算界面胜利音乐
            ThroughAccountFailMusic, // 副本挑战结算界面失败音乐
            NewbieAccountMusic, // 新手结算界面音乐
            ActivityBoxClick, // 活动结算开箱，可以3选1，选中每个箱子的反馈
            ActivityGiftPopup, // 活动结算开箱，全部开完后，弹出宝箱内容框
            QuestGiftPopup, // 任务完成，领取奖励，宝箱弹出一瞬间
            AchievementGiftPopup, // 成就达到，轮动成就礼包，弹出礼包内容一瞬间
            EquipmentStrengthen, // 装备界面强化成功
            ChipEquipBoxPopup, // 碎片装备结算界面全部开完，宝箱弹出一瞬间
            ChipEquipmentPopup, // 碎片装备结算界面抽到装备，装备弹出一瞬间
            HighRankEquipBoxPopup, // 高级装备结算界面全部开完，宝箱弹出一瞬间
            HighRankEquipmentPopup, // 高级装备结算界面抽到装备，装备弹出一瞬间
            MidRankEquipBoxPopup, // 中级装备结算界面全部开完，宝箱弹出一瞬间
            MidRankEquipmentPopup, // 中级装备结算界面抽到装备，装备弹出一瞬间
            LowRankEquipBoxPopup, // 低级装备结算界面全部开完，宝箱弹出一瞬间
            LowRankEquipmentPopup, // 低级装备结算界面抽到装备，装备弹出一瞬间
            ChipPetExtractEggBroken, // 碎片宠物直接提取结算界面砸完蛋，宠物弹出一瞬间
            ChipPetExtractPopup, // 碎片宠物直接提取结算界面抽到宠物，宠物弹出一瞬间
            HighPetExtractEggBroken, // 高级宠物直接提取结算界面砸完蛋，宠物弹出一瞬间
            HighPetExtractPopup, // 高级宠物直接提取结算界面抽到宠物，宠物弹出一瞬间
            MidPetExtractEggBroken, // 中级宠物直接提取结算界面砸完蛋，宠物弹出一瞬间
            MidPetExtractPopup, // 中级宠物直接提取结算界面抽到宠物，宠物弹出一瞬间
            LowPetExtractEggBroken, // 低级宠物直接提取结算界面砸完蛋，宠物弹出一瞬间
            LowPetExtractPopup, // 低级宠物直接提取结算界面抽到宠物，宠物弹出一瞬间
            RoleLevelup, // 升级
            RoleGradeupIconTwistEffect, // 进阶 图标扭曲
            RoleGradeupBodyTwistLightEffect, // 进阶 身体扭曲闪光
            MaterialComposite, // 材料合成
            MaterialBuy, // 材料购买
            ThroughLevelShieldTwist, // 副本门扭曲
            ThroughLevelUnlock, // 副本解锁，出现大锁链
            ThroughLevelStarFilling, // 挑战结算界面星星从上到下一个一个的点亮的瞬间
            ThroughLevelScoreCounting, // 挑战结算界面玩家积分从0跳到最终积分的瞬间 
            ThroughLevelGiftBoxOpen, // 副本一次挑战结算界面，铜箱子和金箱子打开前的noise音
            ThroughLevelGiftPopup, // 副本一次挑战结算界面，铜箱子和金箱子里面的内容，装备，无价之宝弹出瞬间
            EndlessLevelScoreCounting, // 无尽挑战结算界面玩家积分从0跳到最终积分的瞬间 
            RoleGradeupIconBrokenEffect,// 进阶: 图标脆裂
        }

        /// <summary>
        /// Maps a sound type to an audio id; Load fills it from the UI sound table.
        /// </summary>
        private Dictionary<UISoundType, uint> _audioClips = new Dictionary<UISoundType, uint>();
	    /// <summary>
	    /// Sound types in the order their rows were read; a type named by two rows appears twice.
	    /// </summary>
	    private List<UISoundType> _loadSoundTypeSeq = new List<UISoundType>();
	    /// <summary>
	    /// True when the row's dwIsBgUISound is non-zero.
	    /// </summary>
	    private Dictionary<UISoundType, bool> _typeToBgMusic = new Dictionary<UISoundType, bool>();
	    /// <summary>
	    /// Holds every row read, including rows whose name did not parse into a sound type.
	    /// </summary>
	    private RESINFO.ResUISoundInfo[] _uiSoundInfos;

	    /// <summary>
	    /// Set to true at the end of Load.
	    /// </summary>
	    private bool _isInitialize;
	    public float Pitch;

        public void Load()
        {
            // Each row names its sound type; rows of types this build does not know are skipped.
            List<RESINFO.ResUISoundInfo> infos = new List<RESINFO.ResUISoundInfo>();
            IEnumerator<RESINFO.ResUISoundInfo> rows = ResourceManager.GetResEnumerator<RESINFO.ResUISoundInfo>();
            while (rows.MoveNext())
            {
                RESINFO.ResUISoundInfo info = rows.Current;
                UISoundType soundType;
                // The name field is decoded as UTF-8 and cut at the first NUL, so padding after
                // the name is ignored. Example: bytes for "HeartUse" followed by NULs give
                // "HeartUse", which parses to UISoundType.HeartUse (value 4).
                if (Enum.TryParse(Encoding.UTF8.GetString(info.szUISoundType).Split('\0')[0], out soundType))
                {
                    // A later row naming the same type overwrites the id and flag from the earlier
                    // one.
                    _audioClips[soundType] = info.dwUISoundID;
                    _typeToBgMusic[soundType] = info.dwIsBgUISound != 0;
                    _loadSoundTypeSeq.Add(soundType);
                }
                infos.Add(info);
            }
            _uiSoundInfos = infos.ToArray();
            _isInitialize = true;
        }

	    /// <summary>
	    /// The sound maps are not cleared, so PlaySound still finds ids after this.
	    /// </summary>
	    public void Unload()
	    {
            AudioManager.Instance.ResetAudios();
	    }

	    private void AddAudioClip(UISoundType soundType)
	    {
	      
	    }

	    protected void OnLoadCompleted(ResourceLoader.Type type, string resourceName, object o)
	    {
	    }

	    /// <summary>
	    /// A type with no loaded row logs an error and plays nothing; otherwise its audio id goes
	    /// to AudioManager.Play.
	    /// </summary>
	    public void PlaySound(UISoundType soundType)
	    {
            uint audioId;
            if (!_audioClips.TryGetValue(soundType, out audioId))
            {
                DebugHelper.LogError("UI SoundType missing:" + soundType);
                return;
            }

            AudioManager.Instance.Play(audioId);
	    }

	    public void StopSound(UISoundType soundType)
	    {
	       
	    }


    }
}
