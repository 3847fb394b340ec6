/*
 * Static tunables for the monster cropper mode, read by name rather than through an instance. Most
 * fields default to zero until assigned. NormalMonsterMinDistanceToPlayer starts at 20 and
 * PlayNumberOfTime at 3, while FullAmoutViolent starts null. Pairs ending in From and To bound a
 * range, as with the beat-back distance, time and rotation.
 */
using Assets.Scripts.Common.Security.BaseDataTypes;

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper
{
    public static class MonsterCropperConfig
    {
        /// <summary>
        /// Private, so only this class reads it; the float literal 10.0 becomes a FloatCrypto
        /// through that type's implicit conversion.
        /// </summary>
        private static FloatCrypto _baseFullGamePlayTime = 10.0f;
        /// <summary>
        /// Starts null, unlike the other numeric settings, so it has to be assigned before it is
        /// used as a number.
        /// </summary>
        public static FloatCrypto FullAmoutViolent = null;

        public static float EnterViolentModeShowTime;
        public static float EnterViolentDelayGenerateMonster;
        public static float PunchViolentCost;

        public static float NormalPunchBreakTime;
        public static float ViolentPunchBreakTime;

        public static float NormalPunchT1;
        public static float NormalPunchT2;
        public static float NormalPunchT3;

        public static float ViolentPunchT1;
        public static float ViolentPunchT2;
        public static float ViolentPunchT3;

        public static float OneMonsterViolentEarn;

        // Cropper follow player
        public static float CameraDistance;
        public static float PlayerXPoint;


        public static float NormalMonsterGenerateDepth;
        public static float NormalMonsterMinDistanceToPlayer = 20.0f;

        /// <summary>
        /// Integer bounds, kept as int unlike the float From/To pairs.
        /// </summary>
        public static int SkyViolentMonsterRangeFrom;
        public static int SkyViolentMonsterRangeTo;

        public static float ViolentPunchTimeScaleLength;
        public static float ViolentPunchTimeScale;

        /// <summary>
        /// 进入与退出模式时的开场动画
        /// </summary>
        public static float EnterPlayModeTimeScale;
        public static float EnterPlayModeTime;
        public static float ExitPlayModeFadeInTime;
        public static float ExitPlayModeFadeOutTime;
        
        /// <summary>
        /// 杀敌与碰撞奖励XPoint
        /// </summary>
        public static int MonsterKillPositionEarnCount;
        public static float MonsterKillXPointEarn;
        public static float MonsterCollideXPointEarn;

        public static float MaxPlayerXPoint;

        // 受击18点, 拖尾维持时间
        public static float ShineShieldXPoint;

        /// <summary>
        /// 游离期望与目标的边界值，超过边界则脱离
        /// </summary>
        public static float ExitPlayModeEdge;

        /// <summary>
        /// 定义狂暴模式下的怪物刷新间隔时间
        /// </summary>
        public static float ViolentMonsterRefreshInverval;

        public static int EnterCropperPerfectDefaultCount;

        public static int PlayNumberOfTime = 3;

        /// <summary>
        /// Rotation ranges for the beat-back on the X and Z axes, each given as a From/To pair.
        /// </summary>
        public static float MonsterBeatBackRotateXFrom;
        public static float MonsterBeatBackRotateXTo;
        public static float MonsterBeatBackRotateZFrom;
        public static float MonsterBeatBackRotateZTo;

        public static float EnterViolentTimeScale;
        public static float EnterViolentTime;

        public static float BeatBackDistanceFrom;
        public static float BeatBackDistanceTo;
        public static float BeatBackTimeFrom;
        public static float BeatBackTimeTo;
        public static float BeatBackRotateFrom;
        public static float BeatBackRotateTo;

        public static int GroundMonsterLife;

        /// <summary>
        /// 退出怪兽屠戮模式发呆时间(此时镜头朝向已改变完毕)
        /// </summary>
        public static float MaxStartingMotionDuration;
        public static float LeaveCropperCameraOffset;
    }
}
