/// <summary>
/// The part of an entity that a component plays: its idle rendering, its spawner or its flight.
/// </summary>
public enum EntityComponentEventType
{
    RenderIdle,
    Spawner,
    Fly
}
