/*
 * Plain class for a rectangular highlight built from four side mask transforms, a border sprite
 * and a light sprite under a root GameObject. Outside code can read the root through RootNode, but
 * only this class can set it. The mask is set up from a root Transform and exposes width/height
 * and visibility setters.
 */
using UnityEngine;
using Assets.Scripts.Common;

namespace Assets.UIRawResources.Script.Guide
{
    //矩形光效遮罩
    public class RectHighLightMask
    {
        #region variable

        private Transform _topMask;
        private Transform _bottomMask;
        private Transform _leftMask;
        private Transform _rightMask;
        private Transform _borderSprite;
        private Transform _lightSprite;
        private GameObject _rootNode;
        public GameObject RootNode
        {
            get { return _rootNode; }
            private set
            {
                _rootNode = value;
            }
        }

        #endregion

        #region method

        public void Initialize(Transform rootNode)
        {


        }

        //显式销毁
        public void Uninitialize()
        {

        }

        //设置矩形光效的宽高
        public void SetRect(int width, int height)
        {
        }

        //设置矩形光效遮罩的可视性
        public void SetVisible(bool isVisible)
        {
        }
        #endregion
    }
}
