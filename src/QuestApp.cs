/// <summary>
/// The kind of quest a run is played for.
/// </summary>
public enum DQuestType
{
    None,
    PRACTICE
}

/// <summary>
/// The quest that the current run is played for, if any.
/// </summary>
public class QuestApp
{
    private DQuestType _questType = DQuestType.None;

    public bool IsInQuestType(DQuestType type)
    {
        return _questType == type;
    }
}
