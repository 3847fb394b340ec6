/*
 * Shows one direct child of this object at a time as the selected tab. Awake collects every direct
 * child in sibling order. HandleTabSelected activates the given object, hides the rest, records it
 * and notifies TabChange. RefreshShow reapplies the current selection, and RefreshTab passes
 * DefaultGameObject's transform to SwitchTab.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class UITabGroup : MonoBehaviour
{

    public delegate void TabSelectedChange(GameObject CurSelectedTab);
    public TabSelectedChange TabChange;

    /// <summary>
    /// Changes only when HandleTabSelected gets one of the tabs; any other object leaves the
    /// previous value.
    /// </summary>
    [HideInInspector]
    public GameObject SelectedGameObject = null;

    public GameObject DefaultGameObject = null;

    private Transform _mTransform;

    private List<GameObject> _tabs;

    public List<GameObject> Tabs { get { return _tabs; } private set { _tabs = value; } }


    void Awake()
    {
        _mTransform = transform;

        Tabs = new List<GameObject>();

        var childCount = _mTransform.childCount;

        for (var i = 0; i < childCount; ++i)
        {
            var go = _mTransform.GetChild(i).gameObject;
            
            _tabs.Add(go);
        }
    }

    /// <summary>
    /// An object that is not a tab hides every tab, and TabChange then receives the previous
    /// selection, or null if there was none.
    /// </summary>
    public void HandleTabSelected(GameObject go)
    {
        for (var i = 0; i < _tabs.Count; i++)
        {
            if (_tabs[i] == go)
            {
                _tabs[i].SetActive(true);
                SelectedGameObject = _tabs[i];
            }
            else
            {
                _tabs[i].SetActive(false);
            }

      
        }

        if (TabChange != null)
        {
            TabChange(SelectedGameObject);
        }
    }

    public void RefreshTab()
    {
        // DefaultGameObject must be assigned, since its transform is read here.
        var firstButtonObj = DefaultGameObject;
        SwitchTab(firstButtonObj.transform);
    }

    /// <summary>
    /// With no selection yet, every tab is hidden and TabChange receives null.
    /// </summary>
    public void RefreshShow()
    {
        HandleTabSelected(SelectedGameObject);
    }
}
