/*
 * A MonoBehaviour IState holding a fire controller object and a QTELevelState reference. Besides
 * the IState lifecycle, it offers SetupQteController taking a QteParameter, Pause and Resume, and
 * OnQteAnimationEnded.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using UnityEngine;

public partial class InQTEFireQTEState : MonoBehaviour, IState
{
    /// <summary>
    /// What SetupQteController needs to start a fire QTE.
    /// </summary>
    public class QteParameter
    {
    }

    /// <summary>
    /// Public and static, shared by every instance, and starts as null.
    /// </summary>
    public static string StateName = null;
    private UnityEngine.GameObject _qteFireController;
    private QTELevelState _qteLevelState;

    public QTELevelState QteLevelState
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

    public void SetupQteController(InQTEFireQTEState.QteParameter qteParam)
    {
    }

    public void Pause()
    {
    }

    public void Resume()
    {
    }

    /// <summary>
    /// Its signature matches QTEFireBaseDrama.OnQteProgressEnded, so it can be assigned to a
    /// drama's OnQteProgressEndedDeleg.
    /// </summary>
    protected void OnQteAnimationEnded(bool last)
    {
    }
}
