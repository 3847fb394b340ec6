/// <summary>
/// Data that a level node hands to the entity placed on it.
/// </summary>
public interface IEntityNodeDataComponent
{
}
