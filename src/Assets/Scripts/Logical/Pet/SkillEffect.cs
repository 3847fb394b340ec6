using UnityEngine;
using Common;

namespace Assets.Scripts.Logical.Pet
{
    /// <summary>
    /// Pet skill effect ids; they are stored in data tables, so existing numbers must stay fixed.
    /// </summary>
    public enum SkillEffect
    {
        CreateAlphabet = 1,//创建字母  
        CreateLevelItem = 2,//创建关卡中一些物品
        Revive = 3,//死亡复活
        SlowDownVitCost = 4,
        DestroyMonster = 5,//爆怪
        ExtraEarn = 6,//额外加分
        AbilityExtraEarn = 7,//额外加分（宠物能力）

        //此处加入了宠物技能作用后创建关卡物品 start--------
        CreateLevelItem2 = 8,//创建关卡中一些物品
        //此处加入了宠物技能作用后创建关卡物品  end ---------

        AddExtraScore = 9,//计算后额外加分
        FreeRevive = 10,//无血复活
        MagicKey = 11,//免费获得钥匙
        LockHp = 12,//锁血
        BigHorn =  13,//大喇叭
        Magnifier = 14, //放大镜
    }
}
