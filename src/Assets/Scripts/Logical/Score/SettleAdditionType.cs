/*
 * Settlement addition kinds numbered from zero: score, experience and money.
 */
namespace Assets.Scripts.Logical.Score
{
    public enum SettleAdditionType
    {
        Score = 0,
        Exp = 1,
        Money = 2,
    }
}
