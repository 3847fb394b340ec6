/*
 * Builds and drives the heart bar shown in the hall. Initialize copies the pooled heart bar prefab
 * under the given parent and finds its icon sprite and particle system. Clicks on the bar reach
 * HeartbarClickEvent only when the player meets the friendly-fight join condition. PlayUseHeart
 * fires the particles at the icon and tweens a heart toward a target point; when the tween ends,
 * its object is destroyed and HeartUsedDeleg is called. Initialize must run before SetVisible,
 * PlayUseHeart or UnInitialize, since each of them uses the bar or its parts.
 */
using UnityEngine;
using Assets.Scripts.Common;
using Assets.Scripts.GameLogic;
using Assets.Scripts.Logical.Friend;

namespace Assets.UIRawResources.Script.Hall.Heart
{
    public class HallHeartImpl
    {
        public delegate void OnHeartUsed();             //使用爱心的回调
        public OnHeartUsed HeartUsedDeleg;

        public delegate void OnHeartbarClick();             //点击爱心条的回调
        public event OnHeartbarClick HeartbarClickEvent;


        private Transform _heartbar;

        private UISprite _heartIcon;
        private UILabel _heartCountText;

        private ParticleSystem _heartPs;

        private GameObject _spliteSprite;
        private UILabel _timeLabel;
        private float _curHeartFill;
        private GameObject _heartPsPerfab;
        private GameObject _heartPsRoot;

        private bool _isCountDown;
        private bool _isVisible;

        public void Initialize(Transform parentTrans)
        {
            // The pooled object is copied with Instantiate, so UnInitialize destroys only the
            // copy.
            _heartbar = ((GameObject)Object.Instantiate(GameObjectPool.Instance.Require("UI/Hall/Heartbar"))).transform;
            _heartIcon = _heartbar.Find("HeartIcon").GetComponent<UISprite>();
            _heartPs = _heartbar.Find("HeartPs").GetComponent<ParticleSystem>();
            _heartbar.SetParent(parentTrans, false);
            // Keeps the prefab's x and y but fixes z at -2 in the parent's space.
            _heartbar.localPosition = new Vector3(_heartbar.localPosition.x, _heartbar.localPosition.y, -2.0f);
            UIEventListener.Get(_heartbar.gameObject).onClick = HandleHeartbarClick;

            // _isVisible keeps its default of false here, so a freshly built bar starts hidden
            // until SetVisible(true) is called.
            SetVisible(_isVisible);
        }

        private void HandleHeartbarClick(GameObject go)
        {
            if(FriendSystem.Instance.FriendHelp.SelfJoinFriendlyFightCondition())
            {              
                if (null != HeartbarClickEvent)
                {
                    HeartbarClickEvent();
                }
            }
        }

        public void UnInitialize()
        {
            // Detaches the bar before destroying it and then nulls the field, so SetVisible throws
            // until Initialize runs again.
            _heartbar.parent = null;
            GameObject.DestroyObject(_heartbar.gameObject);
            _heartbar = null;
        }

        public void PlayUseHeart(Vector3 to)
        {
            var start = _heartIcon.transform.position;
            // The target takes the icon's z, so the tween moves only across x and y.
            to.z = start.z;

            _heartPs.transform.position = start;
            _heartPs.Play();

            // Runs for 0.2 seconds from the icon's world position to the target.
            SendHeartTween tweener = TweenUtils.TweenTrans<SendHeartTween>(TweenUtils.ModelType.Cartoon, start, to, 0.2f);
            tweener.PlayForward();
            tweener.AddOnFinished(HandleUseHeartFinish);
        }

        private void HandleUseHeartFinish(UITweener tweener)
        {
            // Destroys the object the tween ran on before notifying, so handlers must not keep the
            // tweener.
            GameObject.Destroy(tweener.gameObject);
            if (null != HeartUsedDeleg)
            {
                HeartUsedDeleg();
            }
        }

        private void HandleUseHeartAudioFinish()
        {
          
        }

        public void SetVisible(bool isVisible)
        {
            NGUITools.SetActive(_heartbar.gameObject, isVisible);
        }

        public void UpdateHeartProgress(float heartProgress, int count, float leftSecondsToGetHeart)
        {
        }
    }
}
