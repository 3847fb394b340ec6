/*
 * Runs the egg hatching scene. Initialize instantiates the pooled movie prefab and caches its
 * model root, egg, effect root, pet model root, other-award object and white texture.
 * CreateHatchPetEgg calls CreateHatchEgg, which places the egg and effect root, shows the
 * other-award object and white texture, and hides the pet model. For egg slots 0 to 3 it also
 * spawns the egg-open effect, and it sets the effect root's scale and animation speed.
 * HatchResultType lists the possible hatch outcomes, and HatchFinishDeleg and LightFinishDeleg are
 * exposed for callers.
 */
using Assets.Scripts.Common;
using Protocol;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.Pet
{
    public class PetHatchMovieFace
    {
        public enum HatchResultType
        {
            Pet,
            Experience,
            Money
        }

        #region HatchFinish
        public delegate void OnHatchFinish();
        public OnHatchFinish HatchFinishDeleg;
        #endregion

        #region LightFinish
        public delegate void OnLightFinish();
        public OnLightFinish LightFinishDeleg;
        #endregion

        private UnityEngine.Transform _petOpenMovie;

        private UnityEngine.Transform _background;
        private UnityEngine.GameObject _modelRoot;

        private UnityEngine.GameObject _petModelRoot;
        private UnityEngine.GameObject _petModelObject;
        private UnityEngine.GameObject _effectRoot;
        private UnityEngine.GameObject _effectPrefab;
        private UnityEngine.GameObject _effectObject;

        private UnityEngine.GameObject _hatchEgg;
        private UnityEngine.Animation _eggAnimation;

        private UnityEngine.GameObject _otherAwardObject;//经验和金币奖励的显示
        private UITexture _whiteTexture;

        private int _colums;
        private int _rows;
        private int _fps;

        private HatchResultType _hatchResultType;

        private UnityEngine.GameObject _petHatchMovieSource;

        //计划有四个蛋
        UnityEngine.GameObject _hatchEgg0;
        UnityEngine.GameObject _hatchEgg1;
        UnityEngine.GameObject _hatchEgg2;
        UnityEngine.GameObject _hatchEgg3;

        UnityEngine.GameObject _effectEgg0;
        UnityEngine.GameObject _effectEgg1;
        UnityEngine.GameObject _effectEgg2;
        UnityEngine.GameObject _effectEgg3;

        private uint _lastPetId;

        private string _hatchResultName;


        private int _eggIndex = 0;

        static PetHatchMovieFace()
        {
        }

        #region Public Function
        /// <summary>
        /// Must run before CreateHatchPetEgg, since every child cached here is used there. Each
        /// Find assumes that child name exists in the prefab.
        /// </summary>
        public void Initialize()
        {
            _petHatchMovieSource = (GameObject)GameObjectPool.Instance.Require("UI/Pet/PetHatchMovie");
            _petOpenMovie = ((GameObject)Object.Instantiate(_petHatchMovieSource)).transform;
            _modelRoot = _petOpenMovie.Find("ModelRoot").gameObject;
            _hatchEgg = _modelRoot.transform.Find("HatchEgg").gameObject;
            _effectRoot = _modelRoot.transform.Find("EffectRoot").gameObject;
            _petModelRoot = _modelRoot.transform.Find("PetModelRoot").gameObject;
            _otherAwardObject = _petOpenMovie.Find("OtherAward").gameObject;
            _whiteTexture = _petOpenMovie.Find("WhiteTexture").GetComponent<UITexture>();
        }

        private void CreateHatchEgg(int index)
        {
            // _colums, _rows and _fps are set to the same fixed values on every call.
            _colums = 6;
            _rows = 7;
            _fps = 10;

            _hatchEgg.transform.localPosition = new Vector3(0f, 0.5f, 0f);

            string effectEggPath;
            effectEggPath = "3DRes/prefabs/effects/effect_ui_egg_open_blue";

            _effectRoot.transform.localPosition = new Vector3(7.2f, -26f, 48f);
            _otherAwardObject.SetActive(true);
            _whiteTexture.gameObject.SetActive(true);
            _petModelRoot.SetActive(false);

            // The egg is hidden first and shown again only by a matching case. An index outside 0
            // to 3 therefore leaves it hidden and creates no effect.
            _hatchEgg.SetActive(false);
            // Starts from the egg's own scale, which is what the effect root receives when no case
            // matches.
            var effectRootScale = _hatchEgg.transform.localScale;
            switch (index)
            {
                case 0:
                {
                    _hatchEgg.SetActive(true);
                    // Each case stores its effect in its own _effectEggN field, so effects from
                    // different slots are tracked separately. Repeating an index overwrites the
                    // earlier reference.
                    _effectEgg0 = Global.CreateEffect(effectEggPath, _effectRoot.transform);

                    // Slot 0 uses a fixed scale, while slots 1 to 3 copy the local scale of the
                    // effect just created.
                    effectRootScale = new Vector3(100, 100, 1f);
                }
                    break;
                case 1:
                {
                    _hatchEgg.SetActive(true);
                    _effectEgg1 = Global.CreateEffect(effectEggPath, _effectRoot.transform);

                    effectRootScale = _effectEgg1.transform.localScale;
                }
                    break;
                case 2:
                {
                    _hatchEgg.SetActive(true);
                    _effectEgg2 = Global.CreateEffect(effectEggPath, _effectRoot.transform);

                    effectRootScale = _effectEgg2.transform.localScale;
                }
                    break;
                case 3:
                {
                    _hatchEgg.SetActive(true);
                    _effectEgg3 = Global.CreateEffect(effectEggPath, _effectRoot.transform);

                    effectRootScale = _effectEgg3.transform.localScale;
                }
                    break;
            }

            _effectRoot.transform.localEulerAngles = new Vector3(20.55f, 13.15f, 0);
            // Applied after the switch, so the scale chosen by the matching case is what lands on
            // the effect root.
            _effectRoot.transform.localScale = effectRootScale;

            // The effect root must carry an Animation component holding the
            // woden_element_shine_stream clip. Otherwise the indexer returns null and setting its
            // speed to 1 throws.
            Animation anim = _effectRoot.transform.GetComponent<Animation>();
            anim["woden_element_shine_stream"].speed = 1;
        }

        /// <summary>
        /// 宠物的出窝动画，添加特效果等。
        /// </summary>
        /// <param name="index">孵化的序列号</param>
        /// <param name="hatchObjectId">孵化得到的宠物ID</param>
        public void CreateHatchPetEgg(int index, uint hatchObjectId)
        {
            CreateHatchEgg(index);
        }

        public void CreateHatchOtherAwardEgg(int index, HatchResultType hatchResultType, string resultSpriteName)
        {
        }

        #endregion
        /// <summary>
        /// 设置可见性
        /// </summary>
        /// <param name="isVisible"></param>
        public void SetVisible(bool isVisible)
        {
        }

        public void PlayMovie()
        {
        }


        private void ShowPetModel()
        {
        }

        private void WhiteScreen()
        {
        }

        private void WhiteScreenFinish()
        {
        }

        public void UnInitialize()
        {
        }
    }
}
