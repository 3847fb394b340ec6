/*
 * UITable subclass that tracks a selected index and passes clicked slots to ItemClickDeleg.
 */
using UnityEngine;

public class ItemTable : UITable
{
    public delegate void ItemClick(ItemSlot target);
    private int _selectedIndex;

    /// <summary>
    /// Only this class can read the delegate; callers can only set it.
    /// </summary>
    public ItemClick ItemClickDeleg { private get; set; }

    public int SelectedIndex
    {
        set
        {
            // Setting the index runs UpdateSelectedIndex at once.
            _selectedIndex = value;
            UpdateSelectedIndex();
        }
    }

    public  void UpdateSelectedIndex()
    {
    }

    void Awake()
    {
    }

    private void HandleItemClick(GameObject go, bool isPress)
    {
    }
}
