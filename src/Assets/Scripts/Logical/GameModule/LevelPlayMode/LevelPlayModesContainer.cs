/*
 * Groups the play modes of one level in a dictionary keyed by LevelPlayModeEnum. It exposes
 * Initialize, Uninitialize, Start, Stop, Pause and Resume lifecycle calls, plus camera fade
 * controls that sit beside a _cameraFade object.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode{
    /// <summary>
    /// 定义了一关内玩法模式的容器
    /// </summary>
    public class LevelPlayModesContainer {
        private GameObject _cameraFade;
        /// <summary>
        /// The field is readonly, so the dictionary reference is fixed once set, and as a
        /// dictionary it holds at most one ILevelPlayMode per enum key.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<LevelPlayModeEnum, ILevelPlayMode> _playModes;


        /// <summary>
        /// 读取玩法
        /// </summary>
        public void Initialize() {
        }

        /// <summary>
        /// 释放玩法
        /// </summary>
        public void Uninitialize() {
        }

        /// <summary>
        /// 启动玩法
        /// </summary>
        public void Start() {
        }

        /// <summary>
        /// 停止玩法
        /// </summary>
        public void Stop() {
        }

        /// <summary>
        /// 暂停玩法
        /// </summary>
        public void Pause() {
        }

        /// <summary>
        /// 恢复玩法
        /// </summary>
        public void Resume() {
        }
        
        public void CameraFading(float alpha,float time){
        }

        /// <summary>
        /// Unlike CameraFading, which takes a single alpha, this takes explicit from and to values
        /// plus a time.
        /// </summary>
        public void TimeCameraFading(float from,float to, float time){
        }
        
		protected void TimeFadingUpdate(float value){
        }
        
		protected void FadingValueUpdate(float value){
        }
        
		protected void HideTextureObject(){
        }
    }
}
