namespace Assets.Scripts.Framework.Animation
{
    public interface IDParameter
    {
    }

    public interface IDParameterCondition
    {
    }

    /// <summary>
    /// How a DParameterCondition compares its parameter with the reference value.
    /// </summary>
    public enum DParameterJudgeType
    {
    }
}
