using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Logical.Player
{
    /// <summary>
    /// Random4In1 picks among four clips per sound; RandomLoop picks from all clips at random.
    /// </summary>
    public enum RoleSoundPlayMode
    {
        Random4In1 = 0,//每一个有4个随机播放
        RandomLoop = 1,//随机播放
    }

    /// <summary>
    /// Values below 1000 are in-run actions; values from RoleLineStart up to RoleLineEnd are
    /// scripted story lines.
    /// </summary>
    public enum RoleSoundType
    {
        Jump = 0,//跳跃 

        //（自动跳跃使用）
        DoubleJump = 1,//二段跳
        Death = 2,//死亡
        VerticalJump = 3,//垂直跳
        FallOnGround = 4,//落地（自动跳跃使用）
        StickJumpToLeftWall = 5,//贴左边墙跳
        StickJumpToRightWall = 6,//贴右边墙跳
        ClimbRightEdge = 7,//上右边墙
        Runs = 8, //与 Blue 的奔跑动作相同.
        Hang = 9,
        PunchAttack = 10,
        SkillPunch = 11,
        PerfectPunch = 12,//完美出拳
        Select = 13,//选择
        Standby = 14, //idle
        FallToHole = 15, //掉落到无底洞，与Blue闪避状态下发出的语音效果相同
        Hurt = 16,//受伤

        //script 要用的
        RoleLineStart = 1000,//剧情部分的音效 start
        Opening = 1000, //开场比如一个飞行的轨迹
        FirstEject = 1001, //出场 （Blue出来前的风声）
        EnterWaterfall = 1002, //播放第一关的水声 ，
        EnterRun = 1003, //请仔细听 ，将根据按钮名 播放响声
        /// <summary>
        /// Perfect1 to Perfect11 are consecutive (1004 to 1014), so feedback can be chosen by
        /// adding a count to Perfect1.
        /// </summary>
        Perfect1 = 1004, //完美 ，根据播放的次数类型来播放反馈
        Perfect2 = 1005, //非常好，根据播放的次数类型来播放反馈
        Perfect3 = 1006, //神勇啊，根据播放的次数类型来播放反馈
        Perfect4 = 1007, //太刚了，根据播放的次数类型来播放反馈
        Perfect5 = 1008, //太刚了，根据播放的次数类型来播放反馈
        Perfect6 = 1009, //太刚了，根据播放的次数类型来播放反馈
        Perfect7 = 1010, //太刚了，根据播放的次数类型来播放反馈
        Perfect8 = 1011, //太刚了，根据播放的次数类型来播放反馈
        Perfect9 = 1012, //太刚了，根据播放的次数类型来播放反馈
        Perfect10 = 1013, //太刚了，根据播放的次数类型来播放反馈
        Perfect11 = 1014, //太刚了，根据播放的次数类型来播放反馈

        LevelProps = 1015, //关卡道具音效 （3个道具介绍比如搜集金币的碰撞声）
        HpBottle = 1016,   //回血瓶-》 补血瓶子音效
        LowHpWarning = 1017, //低血量-》发出低血量警报
        NewLevel = 1018, //解锁新关卡，根据播放的次数类型来播放反馈
        GrabOutHole = 1019, //抓出无底洞，原Hang素材
        MonsterCropperPunch = 1020,
        MonsterCropperViolentPunch = 1021,
        /// <summary>
        /// Exclusive upper bound of the story range; a new story sound must sit below it and shift
        /// this value up.
        /// </summary>
        RoleLineEnd = 1022,
    }

    /// <summary>
    /// Clips and play mode for one role sound type; VOLastPlayNormalSoundTime holds the last play
    /// time and starts at 0 for never played.
    /// </summary>
    public class RoleSoundEffectInfo
    {
        public RoleSoundType Type = RoleSoundType.Jump;
        public RoleSoundPlayMode PlayMode = RoleSoundPlayMode.Random4In1;
        public List<AudioClip> Clips = new List<AudioClip>();
        public long VOLastPlayNormalSoundTime = 0; 
    }
}
