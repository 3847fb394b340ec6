/*
 * A stateless static helper for the monster-cropper mode, since the class has no fields to carry
 * anything between calls. It declares operations on the player, the character camera, weapons,
 * collide boxes and a uSequencer scene. Several operations come in attach/detach or attach/restore
 * pairs by name: AttachWeapon and DetachWeapon, AttachCropperCollideBox and
 * DetachCropperCollideBox, and AttachPlayerToSeqScene and AttachCameraToSeqScene with
 * RestorePlayerFromSeqScene and RestoreCameraControlFromSeqScene.
 */
using Assets;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using Assets.Scripts.Logical.GameModule.LevelPlayMode;
using UnityEngine;
using static uSequencer.USSequencer;

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode.Cropper {
    /// <summary>
    /// Being static, the class cannot be instantiated, and every member is called through the class
    /// name.
    /// </summary>
    public static class MonsterCropperHelper {
        /// <summary>
        /// 角色子弹时间
        /// </summary>
        public static void CharacterBulletTime(bool enable,float ratio = 0.1f){
        }        

        /// <summary>
        /// 角色碰撞设置
        /// </summary>
        public static void EnablePlayerCollision(bool enable){
        }        

        /// <summary>
        /// 全局用，抽取玩家纵坐标的接口
        /// </summary>
        public static void ApplyPlayerVerticalOffset(Vector3 offset){
        }

        /// <summary>
        /// Takes the camera to act on as a parameter, the same way ActiveCharacterCamera and
        /// ApplyCurrentCameraSettings do.
        /// </summary>
        public static void ApplyCharacterCameraOffset(Camera characterCamera, Vector3 offset) {
        }

        public static void ActiveCharacterCamera(Camera characterCamera, bool enable){
        }
        
        public static void ApplyCurrentCameraSettings(Camera characterCamera){
        }
                
        /// <summary>
        /// 小兵技能
        /// </summary>
        public static void EnablePetSkill(bool enable){
        }
                
        /*****************************************************************
        *  武器
        *****************************************************************/
        /// <summary>
        /// 添加武器
        /// </summary>
        public static void AttachWeapon(Transform playerCtrlerTrans, GameObject weapon){
        }
        
        /// <summary>
        /// Takes only the weapon object, while AttachWeapon also takes a player controller
        /// transform.
        /// </summary>
        public static void DetachWeapon(GameObject weapon){
        }
        
        /// <summary>
        /// 添加碰撞盒
        /// </summary>
        public static void AttachCropperCollideBox(GameObject cropperBox){
        }        

        /// <summary>
        /// 删除碰撞盒
        /// </summary>
        public static void DetachCropperCollideBox(GameObject cropperBox){
        }                
        
        /// <summary>
        /// 清除容器
        /// </summary>
        public static void ClearObjects(Transform root){
        }
        
        /// <summary>
        /// 转移到Sequence对象上
        /// </summary>
        public static void AttachPlayerToSeqScene(Transform seqSceneRoot, string playerParentPath){
        }
        
        /// <summary>
        /// 转移摄像机
        /// </summary>
        public static void AttachCameraToSeqScene(Transform seqSceneRoot, string cameraParentPath){
        }
        
        /// <summary>
        /// 播动画
        /// </summary>
        public static void PlaySeqScene(GameObject controller, PlaybackDelegate callback, Transform transRoleObj, Transform transCameraWorldNode, Transform transCameraObj){
        }
                        
        /// <summary>
        /// Takes a Vector3 velocity and is paired by name with AttachPlayerToSeqScene.
        /// </summary>
        public static void RestorePlayerFromSeqScene(Vector3 velocity){
        }
        
        /// <summary>
        /// Takes the camera's local position as a Vector3 and is paired by name with
        /// AttachCameraToSeqScene.
        /// </summary>
        public static void RestoreCameraControlFromSeqScene(Vector3 cameraLocalPosition){
        }
    }
}
