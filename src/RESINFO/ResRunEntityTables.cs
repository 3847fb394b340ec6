namespace RESINFO
{
    /// <summary>
    /// 实体功能：条件、类型与参数，见LevelEntityConfig.EntityFunctionData
    /// </summary>
    public class ResFunctionData
    {
        public int Condition;
        public int Type;
        public int Param1;
    }

    /// <summary>
    /// 实体资源信息，见LevelEntityConfig.EntityResInfo
    /// </summary>
    public class ResEntityResInfo
    {
    }

    /// <summary>
    /// 怪物爆出的实体，见LevelEntityConfig
    /// </summary>
    public class ResMonsterExplodeEntity
    {
    }

    /// <summary>
    /// 体力消耗速度变化，见PlayerConfig
    /// </summary>
    public class ResChgVitSpeed
    {
    }

    /// <summary>
    /// Buff动作，见BuffConfig的astAction
    /// </summary>
    public class BuffActionData
    {
    }
}
