  /*
   * Holds gameplay tuning values as fields of a MonoSingleton and fills them once, in Awake, from
   * the Global section of Global.txt. Each GetValueString call reads one key into the matching
   * field, with the last argument as its default, and the overload is chosen by the field's type,
   * so bool, float and int keys each go through their own call. The four GlobalFinger flags, which
   * TouchGetsture reads to choose its finger mode, also set their TwoFinger opposites. The
   * constants are fixed resource and buff IDs that no file can change.
   */
  using Assets.Scripts.Common;

  public class GlobalSystemConfig : MonoSingleton<GlobalSystemConfig>
  {
    /// <summary>
    /// Compile-time constants, so their values are copied into every use and changing one needs a
    /// rebuild of that code.
    /// </summary>
    public const int StealthBuffID = 4;
    public const int HPEntityResID = 10;
    public const int PetHPBottleResID = 109;
    public const int SwanEntityResID = 15;
    public const int YellowHighScoreResID = 106;
    public const int ChangeToYellowHighScoreResID = 13;
    public const int SilverCoinResID = 1;
    public const int ChangeToSilverCoinResID = 14;
    public const int InfinityPerfectResID = 12;
    /// <summary>
    /// 0x10 is 16; further down, 0x2e is 46 and 0xe9 is 233.
    /// </summary>
    public const int InvincibleShieldResID = 0x10;
    public const int MagnetResID = 11;
    public const int ClearDamageBuffResID = 13;
    public const int MoneySetEntityResID = 0x2e;
    public const int EquipChipEntityResID = 0xe9;
    public const int FlyShowBuffID = 100;
    /// <summary>
    /// A constant, separate from the EjectGravity field, which Awake reads with a default of 9.8.
    /// </summary>
    public const float EjectDefaultGravity = 38f;
    /// <summary>
    /// Every public instance field below is set in Awake from a key of the same name; with no
    /// config file they keep C#'s zero or false, not the defaults given there.
    /// </summary>
    public float BonusBottomOffset;
    public float BonusLinkEffectTime;
    public float BonusTimeMaxEnergy;
    public float BonusUpperOffset;
    public LeanTweenType CameraRotatioType;
    public float CurrentSpeed;
    public float DashIntervalTime;
    public float DashSpeed;
    public float DashTime;
    private bool _firstRun;
    public float EjectGravity;
    public float EnterBonusXSpeed;
    public float EnterBonusYSpeed;
    public bool EnableMonsterCropper;
    public bool GlobalFingerDrag;
    public bool GlobalFingerLongPress;
    public bool GlobalFingerSwipe;
    public bool GlobalFingerTap;
    public float Gravity;
    public float Jump1FallGravtiyFix;
    public float Jump1Height;
    public float Jump1Speed;
    public float Jump2FallGravtiyFix;
    public float Jump2Height;
    public float Jump2Speed;
    public float JumpToWallSpeed;
    public float LeftScreenDistP;
    public float LookAtDistance;
    /// <summary>
    /// Static, and no key in Awake sets it.
    /// </summary>
    public static string MonoSingletonRoot = null;
    public float RainbowIntervalTime;
    public float RainbowTime;
    public float RideLevelGroundOffset;
    public float RideLevelBottomOffset;
    public float RideLevelEnterXSpeed;
    public float RideLevelEnterYSpeed;
    public float RideLevelLinkEffectTime;
    public float RideLevelStayXSpeed;
    public float RideLevelStayYSpeed;
    public float RideLevelTimeMaxEnergy;
    public float RideLevelUpperOffset;
    public float RideLevelLeaveXSpeed;
    public float RideSkillEnergyMax;
    public float RideSkillEnergyResume;
    public float RideSkillFireballEnergyConsume;
    public float RideLevelFireballXSpeed;
    public float RideLevelFireballYAccelBottom;
    public float RideLevelFireballYAccelTop;
    public float RideLevelFireballDamageLastTime;
    public float RideLevelFireballCameraShakeRad;
    public float RideLevelFireballCameraShakeFreq;
    public float RideLevelFireballCameraShakeTime;
    public int RideLevelFireballDamage;
    public float RideLevelFireballCdTime;
    public float RideSkillFirewallEnergyConsume;
    public float RideSkillFirewallMaxAngle;
    public float RideSkillFirewallAngleSpeed;
    public float RideLevelFirewallCameraShakeRad;
    public float RideLevelFirewallCameraShakeFreq;
    public float RideLeveMonsterRrefreshCdTime;
    public int RideLevelMonster29Life;
    public int RideLevelMonster31Life;
    public int MonsterBeatSpeedMinus;
    public bool Rotation;
    public float Speed;
    public float SprintSpeed;
    public float StayBonusXSpeed;
    public float StayBonusYSpeed;
    public int SuperBonusLevelVitLine;
    public float TopScreenDistP;
    public bool TwoFingerDrag;
    public bool TwoFingerLongPress;
    public bool TwoFingerSwipe;
    public bool TwoFingerTap;

    private bool FirstRun
    {
      set
      {
      }
    }

    public GlobalSystemConfig()
    {
    }

    protected void Awake()
    {
      // Runs the base MonoSingleton Awake before the fields are filled.
      base.Awake();
      // A null result skips all the reading below, leaving every field at zero or false and all
      // four GlobalFinger flags false, which TouchGetsture treats as multi-button mode.
      ConfigFile file = ConfigReader.ReadConfigFileFromAssets(FileSystem.PathJoin(ConfigReader.ConfigFilePathPrefex, "Global.txt"), false);
      if (file != null)
      {
        // Only a key that was read sets its TwoFinger opposite: GlobalFingerTap true gives
        // TwoFingerTap false, while an absent key leaves TwoFingerTap at false.
        if (file.GetValueString("Global", "GlobalFingerTap", out this.GlobalFingerTap, false))
        {
          this.TwoFingerTap = !this.GlobalFingerTap;
        }
        if (file.GetValueString("Global", "GlobalFingerSwipe", out this.GlobalFingerSwipe, false))
        {
          this.TwoFingerSwipe = !this.GlobalFingerSwipe;
        }
        if (file.GetValueString("Global", "GlobalFingerLongPress", out this.GlobalFingerLongPress, false))
        {
          this.TwoFingerLongPress = !this.GlobalFingerLongPress;
        }
        if (file.GetValueString("Global", "GlobalFingerDrag", out this.GlobalFingerDrag, false))
        {
          this.TwoFingerDrag = !this.GlobalFingerDrag;
        }
        // Rotation is the only bool read here whose default is true.
        file.GetValueString("Global", "Rotation", out this.Rotation, true);
        // Speed defaults to 1, while CurrentSpeed, SprintSpeed and DashSpeed default to 300, 500
        // and 900, so these keys do not share one scale.
        file.GetValueString("Global", "Speed", out this.Speed, 1f);
        file.GetValueString("Global", "CurrentSpeed", out this.CurrentSpeed, 300f);
        file.GetValueString("Global", "SprintSpeed", out this.SprintSpeed, 500f);
        // Gravity and EjectGravity both default to 9.8, not to EjectDefaultGravity's 38.
        file.GetValueString("Global", "Gravity", out this.Gravity, 9.8f);
        file.GetValueString("Global", "EjectGravity", out this.EjectGravity, 9.8f);
        // The screen-fraction and look-distance keys default to 0.
        file.GetValueString("Global", "LeftScreenDistP", out this.LeftScreenDistP, 0f);
        file.GetValueString("Global", "TopScreenDistP", out this.TopScreenDistP, 0f);
        file.GetValueString("Global", "LookAtDistance", out this.LookAtDistance, 0f);
        // The jump speed defaults are negative (-27, -24, and -24 for JumpToWallSpeed), while the
        // height defaults are positive (4 and 2.8).
        file.GetValueString("Global", "Jump1Speed", out this.Jump1Speed, -27f);
        file.GetValueString("Global", "Jump1Height", out this.Jump1Height, 4f);
        // Key strings copy the field names exactly, including spellings such as
        // Jump1FallGravtiyFix; changing a key string stops existing files from setting that field.
        file.GetValueString("Global", "Jump1FallGravtiyFix", out this.Jump1FallGravtiyFix, 1f);
        file.GetValueString("Global", "Jump2Speed", out this.Jump2Speed, -24f);
        file.GetValueString("Global", "Jump2Height", out this.Jump2Height, 2.8f);
        file.GetValueString("Global", "Jump2FallGravtiyFix", out this.Jump2FallGravtiyFix, 1f);
        file.GetValueString("Global", "JumpToWallSpeed", out this.JumpToWallSpeed, -24f);
        // Interval and duration defaults come in pairs: 12 and 3 for dash, 12 and 10 for rainbow.
        file.GetValueString("Global", "DashIntervalTime", out this.DashIntervalTime, 12f);
        file.GetValueString("Global", "DashTime", out this.DashTime, 3f);
        file.GetValueString("Global", "DashSpeed", out this.DashSpeed, 900f);
        file.GetValueString("Global", "RainbowIntervalTime", out this.RainbowIntervalTime, 12f);
        file.GetValueString("Global", "RainbowTime", out this.RainbowTime, 10f);
        // Bonus entry and stay speeds are separate X and Y keys; StayBonusYSpeed defaults to 0.
        file.GetValueString("Global", "EnterBonusXSpeed", out this.EnterBonusXSpeed, 300f);
        file.GetValueString("Global", "EnterBonusYSpeed", out this.EnterBonusYSpeed, 1000f);
        file.GetValueString("Global", "StayBonusXSpeed", out this.StayBonusXSpeed, 300f);
        file.GetValueString("Global", "StayBonusYSpeed", out this.StayBonusYSpeed, 0f);
        // Both bonus offsets default to -2.
        file.GetValueString("Global", "BonusBottomOffset", out this.BonusBottomOffset, -2f);
        file.GetValueString("Global", "BonusUpperOffset", out this.BonusUpperOffset, -2f);
        file.GetValueString("Global", "BonusTimeMaxEnergy", out this.BonusTimeMaxEnergy, 3f);
        file.GetValueString("Global", "BonusLinkEffectTime", out this.BonusLinkEffectTime, 1f);
        // The ride level keys mirror the bonus keys with their own defaults, and add a ground
        // offset and a leave speed.
        file.GetValueString("Global", "RideLevelEnterXSpeed", out this.RideLevelEnterXSpeed, 300f);
        file.GetValueString("Global", "RideLevelEnterYSpeed", out this.RideLevelEnterYSpeed, 500f);
        file.GetValueString("Global", "RideLevelStayXSpeed", out this.RideLevelStayXSpeed, 50f);
        file.GetValueString("Global", "RideLevelStayYSpeed", out this.RideLevelStayYSpeed, 0f);
        file.GetValueString("Global", "RideLevelGroundOffset", out this.RideLevelGroundOffset, -1f);
        file.GetValueString("Global", "RideLevelBottomOffset", out this.RideLevelBottomOffset, -1f);
        file.GetValueString("Global", "RideLevelUpperOffset", out this.RideLevelUpperOffset, 0f);
        file.GetValueString("Global", "RideLevelTimeMaxEnergy", out this.RideLevelTimeMaxEnergy, 10f);
        file.GetValueString("Global", "RideLevelLinkEffectTime", out this.RideLevelLinkEffectTime, 1f);
        file.GetValueString("Global", "RideLevelLeaveXSpeed", out this.RideLevelLeaveXSpeed, 300f);
        // The defaults set a pool of 1000 and a cost of 200 for fireball and firewall alike, a
        // ratio of 5 to 1, with 40 as the resume value.
        file.GetValueString("Global", "RideSkillEnergyMax", out this.RideSkillEnergyMax, 1000f);
        file.GetValueString("Global", "RideSkillEnergyResume", out this.RideSkillEnergyResume, 40f);
        file.GetValueString("Global", "RideSkillFireballEnergyConsume", out this.RideSkillFireballEnergyConsume, 200f);
        file.GetValueString("Global", "RideLevelFireballXSpeed", out this.RideLevelFireballXSpeed, 1000f);
        file.GetValueString("Global", "RideLevelFireballYAccelBottom", out this.RideLevelFireballYAccelBottom, 700f);
        file.GetValueString("Global", "RideLevelFireballYAccelTop", out this.RideLevelFireballYAccelTop, 800f);
        // The cooldown and shake-time defaults are fractions: 0.2 here and 0.15 for the shake
        // time.
        file.GetValueString("Global", "RideLevelFireballCdTime", out this.RideLevelFireballCdTime, 0.2f);
        file.GetValueString("Global", "RideLevelFireballDamageLastTime", out this.RideLevelFireballDamageLastTime, 1f);
        file.GetValueString("Global", "RideLevelFireballCameraShakeRad", out this.RideLevelFireballCameraShakeRad, 50f);
        file.GetValueString("Global", "RideLevelFireballCameraShakeFreq", out this.RideLevelFireballCameraShakeFreq, 2f);
        file.GetValueString("Global", "RideLevelFireballCameraShakeTime", out this.RideLevelFireballCameraShakeTime, 0.15f);
        // An int field with an int literal, so the int overload reads this key.
        file.GetValueString("Global", "RideLevelFireballDamage", out this.RideLevelFireballDamage, 1);
        file.GetValueString("Global", "RideSkillFirewallEnergyConsume", out this.RideSkillFirewallEnergyConsume, 200f);
        file.GetValueString("Global", "RideSkillFirewallMaxAngle", out this.RideSkillFirewallMaxAngle, 50f);
        file.GetValueString("Global", "RideSkillFirewallAngleSpeed", out this.RideSkillFirewallAngleSpeed, 100f);
        file.GetValueString("Global", "RideLevelFirewallCameraShakeRad", out this.RideLevelFirewallCameraShakeRad, 10f);
        file.GetValueString("Global", "RideLevelFirewallCameraShakeFreq", out this.RideLevelFirewallCameraShakeFreq, 2f);
        // The key is spelled like the field, RideLeveMonsterRrefreshCdTime, and defaults to 0.2.
        file.GetValueString("Global", "RideLeveMonsterRrefreshCdTime", out this.RideLeveMonsterRrefreshCdTime, 0.2f);
        // Int keys; both monster life values default to 3.
        file.GetValueString("Global", "RideLevelMonster29Life", out this.RideLevelMonster29Life, 3);
        file.GetValueString("Global", "RideLevelMonster31Life", out this.RideLevelMonster31Life, 3);
        // Int defaults of 400 here and 20 for SuperBonusLevelVitLine.
        file.GetValueString("Global", "MonsterBeatSpeedMinus", out this.MonsterBeatSpeedMinus, 400);
        file.GetValueString("Global", "SuperBonusLevelVitLine", out this.SuperBonusLevelVitLine, 20);
        file.GetValueString("Global", "EnableMonsterCropper", out this.EnableMonsterCropper, false);
      }
      // Runs whether or not the file was read.
      this.FirstRun = true;
    }
  }
