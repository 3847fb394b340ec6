/*
 * Holds the state of a MonoBehaviour row for one ability, with its name and its current and next
 * values as strings, plus an arrow icon tracked by _isShowArrow.
 */
using UnityEngine;
public class NextLevelAbilityItem : MonoBehaviour
{
    public struct NextLevelAbilityData
    {
        public string NameStr;

        public string CurAbilityNum;

        public string NextAbilityNum;
    }

    private NextLevelAbilityData _data;

    private Transform _arrowIcon;

    private UILabel _nameLabel;

    private bool _isShowArrow;

    private void Awake()
    {
    }

    private void OnDestroy()
    {
    }

    public void SetData(NextLevelAbilityData data)
    {
    }

    public void SetVisible(bool isVisible)
    {
    }
}
