/*
 * A MonoBehaviour IState holding a MonsterCropper set through a write-only property. Besides the
 * IState lifecycle, it has a public StartMonsterCropper and a private StartSeqAction taking a
 * controller GameObject, the same type that MonsterCropperHelper.PlaySeqScene takes.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper;
using UnityEngine;

/// <summary>
/// 围剿怪外围
/// </summary>
public class OutMonsterCropper : MonoBehaviour,IState
{	            
    private MonsterCropper _monsterCropper;

    public MonsterCropper MonsterCropper{ set { } }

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

    public void StartMonsterCropper(){
    }
    
    private void StartSeqAction(GameObject controller){
    }
}
