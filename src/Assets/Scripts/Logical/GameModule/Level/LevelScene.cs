/*
 * Holds the section view of a level: a CircleBuffer of LevelResourceManager.SceneData records, a
 * CircleBuffer of custom section data, a LevelSectionBgm for music, camera planes and a view
 * section index. Create receives the root object, the LevelConfig, a start position and the
 * endless flag. Start, Pause, MusicPause, Stop and Destroy follow, and Update reports a section
 * index to remove and one to add through out parameters. The custom section type is written with
 * its full namespace path because, inside this class, the bare name LevelScene means the class
 * itself and not the GameModule.LevelScene namespace.
 */
using UnityEngine;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.GameModule.Level
{
    public class LevelScene
    {
        private LevelConfig _config;

        private float _startPosition;

        private bool _endlessLevel;

        //关卡音乐
        private LevelSectionBgm _bgm;

        //数组长度为管理数据的作用大小
        private CircleBuffer<LevelResourceManager.SceneData> _scene;

        //自定义section数据
        private CircleBuffer<Assets.Scripts.Logical.GameModule.LevelScene.LevelCustomScene> _customScene;

        private int _viewSectionIndex;

        private Plane[] _cameraPlanes;


        public LevelScene()
        {
        }

        public void Create(GameObject root, LevelConfig config, float startPosition, bool endlessLevel)
        {
        }

        public void Destroy()
        {
        }

        public void Start()
        {
        }

        //暂停
        public void Pause(bool pause)
        {
        }

        //音乐暂停
        public void MusicPause(bool pause)
        {
        }

        public void Stop()
        {
        }

        /// <summary>
        /// C# requires every out parameter to be assigned before the method returns, so both
        /// indices are set to 0.
        /// </summary>
        public void Update(out int removeSectionIndex, out int addSectionIndex) //更新背景
        {
            removeSectionIndex = 0;
            addSectionIndex = 0;
        }
    }
}
