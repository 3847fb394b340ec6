/// <summary>
/// The part of an entity that spawns it into the level.
/// </summary>
public class EntitySpawnerComponent : EntityComponent
{
    public EntitySpawnerComponent()
    {
        EventType = EntityComponentEventType.Spawner;
    }
}
