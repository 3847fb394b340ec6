/// <summary>
/// The part of an entity that renders it.
/// </summary>
public class EntityRenderComponent : EntityComponent
{
    /// <summary>
    /// Whether the entity also has a spawner on its node.
    /// </summary>
    public bool HaveSpawnerNodeComponent;

    public bool HasDead;
}
