/*
 * Static UI helpers shared across panels. They set the layer on a hierarchy, block finger input
 * for chosen panel keys with a timed release, grow a label to fill a background, load currency
 * icon textures, place an icon after a substring of a label and fit a widget to a target size.
 * Input blocking is driven by the static _forbidKeys list: ForbidUIEvent adds a key and hooks
 * HandleFingerDown, which on each finger down checks the current panel's key against the list and
 * sets UIEventSystem's forbidden state. ReviveUIEvent and ReviveAllUIEvent remove keys and lift
 * the block. Icon textures arrive in ResourceLoader callbacks, which may run after the call
 * returns.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Framework.UI_EventRoute;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Assets.UIRawResources.Script.Core
{
    public partial class UIToolkit
    {
        /// <summary>
        /// Values start at 1; SetTopBarSpriteIcon loads a texture only for these three values.
        /// </summary>
        public enum TopBarItemType
        {
            TopBarHeart = 1,
            TopBarCoin = 2,
            TopBarDiamond = 3,
        }

        /// <summary>
        /// Resource path prefixes end with '/', so an icon name can be appended directly.
        /// </summary>
        public const string PreciousIconPath = "DynamicPrefabs/UI/Icon/Precious/";

        public const string NewbieIconPath = "DynamicPrefabs/UI/Icon/Newbie/";

        public const string ItemIconPath = "DynamicPrefabs/UI/Icon/Item/";

        public const string GeneralBgIconPath = "DynamicPrefabs/UI/Icon/General/";

        public static string ATTR_LVL_ICONPATH = "attr_lvl_0002";

        public static string ATTR_HP_ICONPATH = null;

        public static string ATTR_SKILL_ICONPATH = "attr_skill_0001";

        public static string ATTR_COIN_ICONPATH = "attr_money_0001";

        /// <summary>
        /// Colour values as six hex digits without a leading '#'.
        /// </summary>
        public static string REDCOLOR = "F71C1A";

        public static string YELLOWCOLOR = "FFC700";

        public static string GREENCOLOR = "007600";

        public static string ORANGECOLOR = "F39500";

        public static string GRAYCOLOR = "8B8B8B";

        public static string BLUECOLOR = "0375BB";

        public static string PREICOUSEMPTYICON = "kong";

        public static string PREICOUSADDICON = "Cross_16";

        // 玩家头像
        private static Texture2D _defaultPhoto;

        // 系统邮件头像
        private static Texture2D _systemMailIcon;

        // 默认头像
        private static Texture2D _defaultHeadIcon;

        private static Dictionary<UICamera, int> _uiSceneCameraMask = new Dictionary<UICamera, int>();
        #region 层级持有

        /// <summary>
        /// GetComponentsInChildren&lt;Transform&gt;(true) includes the parent's own Transform and
        /// inactive descendants, so the whole hierarchy gets the layer. A null parent does nothing.
        /// </summary>
        public static void SetChildrenLayer(GameObject parent, int layer)
        {
            if (parent == null)
                return;

            foreach (Transform child in parent.transform.GetComponentsInChildren<Transform>(true))
            {
                if (child.gameObject)
                    child.gameObject.layer = layer;
            }
        }
        #endregion

        #region 事件持有
        /// <summary>
        /// Panel keys whose finger input is blocked; ForbidUIEvent checks for the key first, so
        /// each key appears only once.
        /// </summary>
        private static List<string> _forbidKeys = new List<string>();

        /// <summary>
        /// A key already in the list returns at once, so its timer is not restarted. Otherwise,
        /// after autoReviveTime (default 5, in TimerManager's units), ReviveUIEvent runs for this
        /// key.
        /// </summary>
        public static void ForbidUIEvent(string key, int autoReviveTime = 5)
        {
            if (_forbidKeys.Contains(key))
                return;

            _forbidKeys.Add(key);
            UIEventSystem.Instance.HandleFingerDown += HandleFingerDown;
            TimerManager.SetTimeOut(autoReviveTime, delegate
            {
                ReviveUIEvent(key);
            });
        }

        /// <summary>
        /// Input is blocked only when the panel open at the moment of the touch has a forbidden
        /// key, and the state is set again on every finger down, so it follows panel changes.
        /// </summary>
        private static void HandleFingerDown(int fingerindex, Vector2 fingerpos)
        {
            var isForbidden = _forbidKeys.Contains(UIManager.Instance.CurrentPanelKey);

            if (isForbidden == true)
            {
                DebugHelper.Log("Fingerdown UI Forbidden");
            }

            UIEventSystem.Instance.SetForbiddenState(isForbidden);
        }

        /// <summary>
        /// An unknown key does nothing. HandleFingerDown is unhooked only when the last key goes,
        /// but the forbidden state is cleared here whatever keys remain.
        /// </summary>
        public static void ReviveUIEvent(string key)
        {
            if (!_forbidKeys.Contains(key))
                return;

            _forbidKeys.Remove(key);

            if (_forbidKeys.Count == 0)
                UIEventSystem.Instance.HandleFingerDown -= HandleFingerDown;

            UIEventSystem.Instance.SetForbiddenState(false);
        }

        /// <summary>
        /// Drops every key at once, then unhooks the handler and clears the forbidden state.
        /// </summary>
        public static void ReviveAllUIEvent()
        {
            _forbidKeys.Clear();
            UIEventSystem.Instance.HandleFingerDown -= HandleFingerDown;
            UIEventSystem.Instance.SetForbiddenState(false);
        }

        #endregion

        /// <summary>
        /// Grows the label's uniform scale in 0.01 steps until printed width times scale passes the
        /// background's width, keeping the label's x at the background's x minus offsetX. The first
        /// applied scale is the current x scale plus 0.02. Example: scale 1, printed width 50 and
        /// background 60 stop at about 1.21, once 50 × scale exceeds 60. All three axes get the
        /// same scale.
        /// </summary>
        public static void LocalPosLabelSize(UILabel label, UISprite bg, float offsetX)
        {
            var orginScaleX = label.cachedTransform.localScale.x + 0.01f;

            var bgWidth = bg.localSize.x;
            var bgLocalPostionX = bg.cachedTransform.localPosition.x;
            var textWidth = 0f;

            // Exits once the printed width times the current scale passes bgWidth, or when
            // nothing is printed.
            while (true)
            {
                // A label that prints nothing leaves at once, unchanged.
                if (label.printedSize.x <= 0f || label.printedSize.x * label.cachedTransform.localScale.x > bgWidth)
                {
                    break;
                }

                orginScaleX += 0.01f;

                label.cachedTransform.localScale = Vector3.one * orginScaleX;

                GetTextWidth(label.cachedTransform.localScale.x, label, label.text, ref textWidth);


                // Once the scaled text is wider than the label's own width, the label switches to
                // clamping its content.
                if (textWidth > label.localSize.x)
                {
                    label.overflowMethod = UILabel.Overflow.ClampContent;
                }
                label.cachedTransform.localPosition = new Vector3(bgLocalPostionX - offsetX, label.cachedTransform.localPosition.y, label.cachedTransform.localPosition.z);
            }

        }

        /// <summary>
        /// Each assignment keeps the other two axes, so the end position is (x, y, z).
        /// </summary>
        public static void SetLocalPosition(Transform gridTransform, float x, float y, float z)
        {
            gridTransform.localPosition = new Vector3(x, gridTransform.localPosition.y, gridTransform.localPosition.z);
            gridTransform.localPosition = new Vector3(gridTransform.localPosition.x, y, gridTransform.localPosition.z);
            gridTransform.localPosition = new Vector3(gridTransform.localPosition.x, gridTransform.localPosition.y, z);
        }

        #region 图标
        /// <summary>
        /// The diamond coin type loads Coin2 and every other coin type loads Coin3. Both the
        /// texture and the scale are applied only inside the load callback.
        /// </summary>
        public static void SetCoinIcon(Protocol.MGROUP_CS_COINTYPE coinType,UITexture texture,float scale=1)
        {
            switch (coinType)
            {
                case Protocol.MGROUP_CS_COINTYPE.CS_COINTYPE_DIAMOND:
                    ResourceLoader.Load("Texture/Currency/Coin2", ResourceLoader.Type.Texture, (loadType, path, o) =>
                    {
                        texture.mainTexture = o as Texture2D;
                        texture.SetTransformLocalScale(scale);
                    });
                    break;
                default:
                    ResourceLoader.Load("Texture/Currency/Coin3", ResourceLoader.Type.Texture, (loadType, path, o) =>
                    {
                        texture.mainTexture = o as Texture2D;
                        texture.SetTransformLocalScale(scale);
                    });
                    break;
            }
        }

        /// <summary>
        /// Uses a scale of 1.
        /// </summary>
        public static void SetTopBarSpriteIcon(TopBarItemType attachmentType, UITexture spriteIcon)
        {
            SetTopBarSpriteIcon(attachmentType, spriteIcon, 1f);
        }

        /// <summary>
        /// Heart loads heart, Coin loads Coin3 and Diamond loads Coin2; any other value loads
        /// nothing.
        /// </summary>
        public static void SetTopBarSpriteIcon(TopBarItemType attachmentType, UITexture spriteIcon, float scale)
        {
            switch (attachmentType)
            {
                case TopBarItemType.TopBarHeart:
                    ResourceLoader.Load("Texture/Currency/heart", ResourceLoader.Type.Texture, (loadType, path, o) =>
                    {
                        spriteIcon.mainTexture = o as Texture2D;
                        spriteIcon.SetTransformLocalScale(scale);
                    });
                    break;
                case TopBarItemType.TopBarCoin:
                    ResourceLoader.Load("Texture/Currency/Coin3", ResourceLoader.Type.Texture, (loadType, path, o) =>
                    {
                        spriteIcon.mainTexture = o as Texture2D;
                        spriteIcon.SetTransformLocalScale(scale);
                    });
                    break;
                case TopBarItemType.TopBarDiamond:
                    ResourceLoader.Load("Texture/Currency/Coin2", ResourceLoader.Type.Texture, (loadType, path, o) =>
                    {
                        spriteIcon.mainTexture = o as Texture2D;
                        spriteIcon.SetTransformLocalScale(scale);
                    });
                    break;
            }
        }
        #endregion

        #region 修改lebel,将prefab插入其中
        /// <summary>
        /// 将prefab插入一个label中替换指定目标
        /// </summary>
        public static void InsertArrowIconInLabel(UILabel targetLabel, Transform insertIconTrans, string from, string to, bool isTurnBack, float delta)
        {
            StringBuilder sb = new StringBuilder();
            float totalWidth = 0;//总长
            int matchStart = to.IndexOf(from);
            if (matchStart >= 0)
            {
                for (int i = 0; i < to.Length; ++i)
                {
                    float curWidth = 0;
                    if (i >= matchStart && i <= matchStart + from.Length - 1)
                    {
                        insertIconTrans.gameObject.SetActive(true);
                        sb.Append(to[i]);
                        GetTextWidth(targetLabel.cachedTransform.localScale.x, targetLabel, to[i].ToString(), ref curWidth);
                        totalWidth += curWidth;
                        if (i == matchStart + from.Length - 1)
                        {
                            insertIconTrans.localPosition = new Vector3(targetLabel.cachedTransform.localPosition.x - targetLabel.localSize.x / 2 * targetLabel.cachedTransform.localScale.x + totalWidth, targetLabel.cachedTransform.localPosition.y, insertIconTrans.localPosition.z);
                            insertIconTrans.localRotation = isTurnBack ? new Quaternion(0, 0, 180, 0) : Quaternion.identity;
                        }
                    }
                    else
                    {
                        sb.Append(to[i]);
                        GetTextWidth(targetLabel.cachedTransform.localScale.x, targetLabel, to[i].ToString(), ref curWidth);
                        totalWidth += curWidth;
                    }
                }
                // The icon gets a uniform scale of delta on all three axes.
                insertIconTrans.localScale = new Vector3(delta, delta, delta);
                if (isTurnBack)
                {
                    insertIconTrans.localRotation = new Quaternion(0, 0, 180, 0);
                }
                // Every character of `to` was appended, so the label ends up showing `to` exactly.
                targetLabel.text = sb.ToString();
            }
        }
        #endregion

        #region 图标缩放
        /// <summary>
        /// 缩放图标大小至何时的显示大小
        /// </summary>
        public static void SetFitSizeSprite(UIWidget iconSprite, float fitScaleX, float fitScaleY, int minFit = 2)
        {
            if (fitScaleX < 0 || fitScaleY < 0)
            { return; }
            if (iconSprite == null)
            { return; }
            iconSprite.transform.localScale = Vector3.one;
            float localScaleX = fitScaleX / iconSprite.localSize.x;
            float localScaleY = fitScaleY / iconSprite.localSize.y;
            float localScaleMin = Mathf.Min(localScaleX, localScaleY);
            localScaleMin = Mathf.Floor(localScaleMin * minFit) / minFit;
            iconSprite.transform.localScale = new Vector3(localScaleMin, localScaleMin, iconSprite.transform.localScale.z);
        }

        #endregion
    }
}
