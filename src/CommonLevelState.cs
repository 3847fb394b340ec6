/*
 * A MonoBehaviour IState that holds a QTE reference set through a write-only Qte property. Besides
 * the IState lifecycle, it has OnRetainQteItem, whose int parameter matches QTE.OnRetainQteItem,
 * and ChangeToQteLevelSate.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using UnityEngine;

public class CommonLevelState : MonoBehaviour, IState
{
    /// <summary>
    /// Public and static, so a single value is shared by every instance, and it starts as null.
    /// </summary>
    public static string StateName = null;
    private QTE _qte;

    public QTE Qte
    {
        set { }
    }

    public void InitializeState(){
    }

    public void UninitializeState(){
    }

    public void OnStateEnter(object usrData){
    }

    public void OnStateLeave(){
    }

    public void OnStateOverride(){
    }

    public void OnStateResume(){
    }

    private void OnRetainQteItem(int time)
    {
    }

    protected void ChangeToQteLevelSate(){
    }
}
