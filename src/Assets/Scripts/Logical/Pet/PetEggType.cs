namespace Assets.Scripts.Logical.Pet
{
    /// <summary>
    /// The egg that a pet-odds row belongs to, numbered as PetShop.PetBuyType's eggs.
    /// </summary>
    public enum PetEggType
    {
        Primary = 1,
        Medium = 2,
        Advance = 3,
    }

    /// <summary>
    /// The egg that a pet-odds reward row belongs to, numbered as PetEggType.
    /// </summary>
    public enum PetOutputType
    {
        Primary = 1,
        Medium = 2,
        Advance = 3,
    }
}
