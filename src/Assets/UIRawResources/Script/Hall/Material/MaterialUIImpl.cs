/*
 * Singleton for the material info and collect UI. The two string constants supply the text for its
 * collect and confirm buttons, and ClickCollectDlg lets callers react to a collect click.
 * PetEggSlot reaches it through Instance to show pet chip info.
 */
#region USING
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameMaterial;
using Protocol;
using UnityEngine;
#endregion

namespace Assets.UIRawResources.Script.Hall.Material
{
    public class MaterialUIImpl : Singleton<MaterialUIImpl>
    {
        public const string GoToCollectTxt = "去收集";
        public const string ConfirmTxt = "确 定";

        public delegate void OnClickToCollect();
        public OnClickToCollect  ClickCollectDlg;

        private MaterialBagPanel _materialBagPanel;
        private MaterialBagPanel _materialSelectedPanel;
        private UnityEngine.Transform _parentRoot;
        private uint _curMatID;
        private UnityEngine.GameObject _materialBagPanelPerfab;

        public void Initialize()
        {
        }

        public void UnInitialize()
        {
        }

        public void ShowMaterialInfo(uint id, bool goToCollect, bool haveBuyBtn)
        {
        }


        public void ShowPetChipInfo(bool goToCollect)
        {
        }

        private void HandleCollectMaterialClick(string confirmTxt)
        {
        }

        private void HandleBuyMaterialClick()
        {
        }
    }
}
