/// <summary>
/// The class of a level entity in its logic table.
/// </summary>
public enum EntityClassType
{
    EntityClassNormal,
    EntityClassBoss
}
