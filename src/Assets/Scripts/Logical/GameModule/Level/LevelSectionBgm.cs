/*
 * Keeps section music in two AudioSources, a list of Data records pairing a track name with its
 * AudioClip, a fade time and a disable flag. Load and Play each take a track name, which matches
 * Data.Name. Pause, Stop and Uninitialize sit beside them, and OnUpdate is the fade step.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.Level
{
    public class LevelSectionBgm
    {
        //关卡音乐信息数据
        private class Data
        {
            /// <summary>
            /// Data is a private class kept in a List, not a dictionary, so finding a clip by Name
            /// means searching the list.
            /// </summary>
            public string Name;
            public AudioClip Clip;
        }

        private AudioSource _audioSource1;
        private AudioSource _audioSource2;

        private List<Data> _datas;

        //渐变音乐时间
        private float _fadeTime;

        //音乐功能开关，true为无音乐，false有音乐
        private bool _bgmDisabled;

        public bool BGMEnabled { set { } }

        public LevelSectionBgm()
        {
        }

        public void Initialize(GameObject root)
        {
        }

        public void Uninitialize()
        {
        }

        //获取该关卡音乐
        public void Load(string name)
        {
        }

        //播放音乐名称
        public void Play(string name)
        {
        }

        public void Pause(bool pause)
        {
        }

        public void Stop()
        {
        }

        protected void OnLoadCompleted(ResourceLoader.Type type, string resourceName, object o)
        {
        }

        //音乐渐进渐出
        protected void OnUpdate()
        {
        }
    }
}
