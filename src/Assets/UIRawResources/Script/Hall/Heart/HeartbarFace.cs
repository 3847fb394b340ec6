/*
 * Updates a heart bar made of two sprite groups. HeartSprites[0] heads the group used when a heart
 * is added, and HeartSprites[1] heads the group used when one is taken. UpdateHeart shows only the
 * matching group and moves or rescales the child at the given index. UpdateDrawHeart fills that
 * child in group 0 with the fractional part of _curHeartFill.
 */
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.Heart
{
    public class HeartbarFace
    {
        public Transform Heartbar;
        public UIGrid HeartGrid;
        public UISprite[] HeartSprites;
        public UILabel HeartCountText;
        private int _index;
        private bool _isAdd;

        private float _curHeartFill;

        public void Initialize()
        {
        }

        /// <summary>
        /// 寿命条的反初始化
        /// </summary>
        public void UnInitialize()
        {
        }

        public void SetVisible(bool isVisible)
        {
        }
        /// <summary>
        /// The chosen group needs at least index + 2 children, because child index + 1 is read in
        /// both branches; index 2 needs four children.
        /// </summary>
        public void UpdateHeart(int index, bool isAdd)
        {
            _index = index;
            _isAdd = isAdd;

            NGUITools.SetActive(HeartSprites[0].ParentNode, isAdd);
            NGUITools.SetActive(HeartSprites[1].ParentNode, !isAdd);

            var heartSprite = HeartSprites[isAdd ? 0 : 1];

            if (isAdd)
            {
                // Children before index snap to their group's origin, and child index takes the
                // scale of child index + 1.
                for (int i = 0; i < _index; i++)
                {
                    heartSprite.ParentNode.GetChild(i).localPosition = Vector3.zero;
                }
                heartSprite.ParentNode.GetChild(_index).localScale = heartSprite.ParentNode.GetChild(_index + 1).localScale;
            }
            else
            {
                // Places child index one sprite height below child index + 1. With that child at y
                // 40 and height 30, it lands at y 10.
                heartSprite.ParentNode.GetChild(_index).localPosition = heartSprite.ParentNode.GetChild(_index + 1).localPosition +
                                                       new Vector3(0, -heartSprite.ParentNode.GetChild(_index + 1).GetComponent<UISprite>().height, 0);
            }
        }

        private void UpdateDrawHeart()
        {
            //显示到小数位
            var decimalNum = (_curHeartFill - (int)_curHeartFill);

            // Tiny non-zero fractions are raised to 0.05 so the fill stays visible. For example,
            // 2.03 gives 0.03, which is shown as 0.05; 3.0 gives 0 and stays empty; 1.6 gives 0.6.
            if (decimalNum > 0 && decimalNum < 0.05f)
            {
                decimalNum = 0.05f;
            }
            
            HeartSprites[0].ParentNode.GetChild(_index).GetComponent<UISprite>().fillAmount = decimalNum;
        }
    }
}
