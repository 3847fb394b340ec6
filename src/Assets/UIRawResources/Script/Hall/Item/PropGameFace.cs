/*
 * Declares the in-game prop bar's view: callbacks for using or cancelling a prop, plus the slot
 * grid, punch icon, friend-help tip and pause hooks. The only member with working code is StartCd,
 * a coroutine that drains a button's slider step by step.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.Friend;
using Assets.Scripts.Logical.Prop;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.Item
{
    public class PropGameFace
    {
        public delegate void OnClickToUse(int id);
        /// <summary>
        /// Its byte key has the same type as _key and as the last parameter of AddUseProp.
        /// </summary>
        public delegate void OnCancelUseProp(byte key);


        private OnClickToUse _propUseCallback;
        private OnCancelUseProp _cancelUseCallback;
        private PropColumnSlot[] _propColumnGrid;

        private ItemPunchIcon _punchIcon;

        private UIGrid _propUseColumn;

        private Transform _propRoot;

        private Transform _centerRoot;

        private Transform _friendHelpUseTips;
        private GameObject _friendHelpUseTipsPerfab;

        private byte _key;


        public void Initialize(Transform root)
        {
        }
        public void UnInitialize()
        {
        }

        public void SetVisible(bool visible)
        {
        }

        public void AddPropColumnGridIcon(string icon)
        { 
        }

        public void RemovePropColumnGridIcon(string icon)
        {
        }

        public void UpdatePunchIcon(string icon, int level)
        {
        }

        public void ClearPropColumnGridIcons()
        {
        }

        public void OnPause()
        {     
        }
        public void OnResume()
        {
        }
        public void AddUseProp(List<Scripts.Logical.Prop.Prop> props,OnClickToUse useCallback,OnCancelUseProp cancelCallback,byte key)
        {
        }

       
        /// <summary>
        /// Runs as a Unity coroutine and stops once the slider's value is no longer above zero. The
        /// UISlider is looked up again on every access.
        /// </summary>
        IEnumerator StartCd(UIButton sliderUI, float endstep)
        {
            int j = 0;
            while (sliderUI.transform.GetComponent<UISlider>().value > 0)
            {
                // Waits at least 0.01 seconds per step, so each step lasts at least one frame.
                yield return new WaitForSeconds(0.01f);
                // Each step takes 1/20 off, so a full slider at 1.0 reaches 0 in roughly 20 steps,
                // which takes about 0.2 seconds or more.
                sliderUI.transform.GetComponent<UISlider>().value -= (1.0f / 20);
                j++;
                // A value still at 1 or above after a step is forced to 0, which ends the loop at
                // once.
                if (sliderUI.transform.GetComponent<UISlider>().value >= 1.0f)
                {
                    sliderUI.transform.GetComponent<UISlider>().value = 0;
                    break;
                }
            }
        }


        public void ShowFriendHelpUseTips()
        {
        }

        private void HandleFriendHelpUseTipsFinish()
        {
        }

        private void FriendImageCallback(string uin, Texture2D image)
        {
        }
        private void OnClickPropBtn(GameObject go)
        {
        }
    }
}
