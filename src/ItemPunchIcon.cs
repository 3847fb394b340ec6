/*
 * MonoBehaviour for an item icon with a group of four star transforms, set from an icon name and a
 * level.
 */
using UnityEngine;

public class ItemPunchIcon : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance reads and writes the same value.
    /// </summary>
    public static int GroupNum = 0;
    public UITexture IconSprite;

    public Transform StarGroup;

    public Transform Star1;
    public Transform Star2;
    public Transform Star3;
    public Transform Star4;

    private int _startLevelNum;
    private int _level;
    
    public void SetData(string icon, int level)
    {
      
    }

    private void SetStarPos(int index)
    {
       
    }

    private void SetStarActive(int level,int startLevelNum)
    {
      
    }

    public void Show()
    {
      
    }
}
