/// <summary>
/// An entity's logic settings from its table.
/// </summary>
public class EntityLogicData
{
    public class Config
    {
        public EntityClassType EntityClass;
    }

    public Config LogicCfg = new Config();
}

/// <summary>
/// Logic settings of a normal entity; a spawner places it at one of several positions.
/// </summary>
public class LogicNormalEntity : EntityLogicData
{
    public uint SpawnerRandomPositionIndex;
}

/// <summary>
/// What kind of data an entity carries.
/// </summary>
public class EntityTypeData
{
    public EntityDataType EntityType;
}
