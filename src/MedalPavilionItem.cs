/*
 * One medal category row. It holds its medal type, a medal grid with a position offset, a
 * background, a tip label and a collider. Its click delegate passes the clicked MedalItem on.
 * Medals are added one data object at a time and removed together.
 */
using Assets.UIRawResources.Script.Hall.TaskAchieve.Achieve;
using UnityEngine;

public class MedalPavilionItem : MonoBehaviour
{
    #region Delegates

    public delegate void DelegateMadelClick(MedalItem item);

    #endregion

    /// <summary>
    /// HideInInspector keeps Type out of the Unity inspector, while the field stays public and
    /// serialized.
    /// </summary>
    [HideInInspector]
    public RESINFO.MedalType Type; // 类型
    public UIGrid MedalGrid; // 分类栏
    public Transform GridOffset; //分类栏的位置偏移

    public DelegateMadelClick OnMadelClick; //成就被点击事件
    public Transform Background; //parent枚举的背景图片
    public UILabel TipsLabel;    //没有成就时的提示

    private BoxCollider _collider;
    private Transform _mTransform;

    #region Mono Funcs

    private void Awake()
    {
    }

    private void OnDestroy()
    {

    }

    /// <summary>
    /// Receives the clicked MedalItem from a child cell and passes it on through OnMadelClick.
    /// </summary>
    private void HandleItemClick(MedalItem item)
    {
    }

    #endregion

    public void RemoveMedalData()
    {
    }

    public void AddMedalData(AchieveMedalData data)
    {
    }
}
