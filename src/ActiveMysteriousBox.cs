using UnityEngine;
using System.Collections.Generic;
using Protocol;
using Assets.Scripts.Logical.Award;
using Assets.UIRawResources.Script.Genral;
using Assets.Scripts.Common.FunctionQueue;
using Assets.Scripts.Logical.Guide;
using Assets.Scripts.Logical;

//显示神秘大奖
public class ActiveMysteriousBox : MonoBehaviour
{
    #region const that doesnot change
    public delegate void DelegateMysteriousBoxChoose(int index);
    public DelegateMysteriousBoxChoose OnBoxChoose;
    #endregion

    #region Private Data

    private Transform _giftBoxRoot;   //礼物根节点
    /// <summary>
    /// Fixed to five boxes. Code elsewhere assumes every slot is filled.
    /// </summary>
    private ActiveGiftBox[] _giftBoxs = new ActiveGiftBox[5];    //礼物盒列表
    private GameObject _effectObject;    //礼物盒特效
    private GameObject _effectPerfab;
    /// <summary>
    /// Display order of the boxes after RandomArrangeBoxs.
    /// </summary>
    private int[] _boxOrder;                //礼物盒顺序
    private Assets.Scripts.Logical.ControlFlow.ControlFlowEntity _controlFlow;
    /// <summary>
    /// Box the player picked. _selected guards against picking a second time.
    /// </summary>
    private int _selectedIndex;
    private bool _selected;
    #endregion
    void Awake()
    {
    }

    /// <summary>
    /// 反初始化
    /// </summary>
    public void Uninitliaze()
    { 
    }

    /// <summary>
    /// 提取一个礼物
    /// </summary>
    /// <param name="index"></param>
    void HandleExtractGift(int index)
    {
    }
    /// <summary>
    /// 设置显示或隐藏
    /// </summary>
    /// <param name="isVisible"></param>
    public void SetVisible(bool isVisible)
    {
        gameObject.SetActive(isVisible);
        // The bound of 5 matches the array size. Any empty slot would throw here.
        for (int i = 0; i < 5;++i )
        {
            _giftBoxs[i].SetStartState(true);
        }
    }

    /// <summary>
    /// 随机摆放礼物盒
    /// </summary>
    public void RandomArrangeBoxs()
    {

    }

    /// <summary>
    /// 展示提取结果
    /// </summary>
    /// <param name="getted"></param>
    /// <param name="other"></param>
    public void ShowExtractResult(AwardProcessor.AwardData getted, List<AwardProcessor.AwardData> other)
    {
    }

    /// <summary>
    /// 展示礼品领取完成
    /// </summary>
    void HandleRecevieAwardDialogClose()
    {
    }
    /// <summary>
    /// 层流执行完毕回调
    /// </summary>
    void HandleControlFlowFinish()
    {
    }
    /// <summary>
    /// 重新刷新下角标
    /// </summary>
    /// <param name="box"></param>
    /// <param name="award"></param>
    void RefreshActiveGiftBox(ActiveGiftBox box, AwardProcessor.AwardData award)
    {
        // Table row for the award. Only cases 18 and 19 read it.
        ActiveDaily_award_data activeAward = DataReader<ActiveDaily_award_data>.Get(award.Id);
        switch (award.CoinType)
        {
            case (int)MGROUP_CS_COINTYPE.MCOIN:
            case (int)MGROUP_CS_COINTYPE.SCOIN:
            case (int)MGROUP_CS_COINTYPE.RCOIN:
            case (int)MGROUP_CS_COINTYPE.ECOIN:
            case (int)MGROUP_CS_COINTYPE.GUILDCONTRIBUTION:
            case (int)MGROUP_CS_COINTYPE.WARRIORREBORN:
            case (int)MGROUP_CS_COINTYPE.FUSIONCOIN:
                {
                    // The coin amount is truncated to int for display.
                    box.SetData(award.Coin_data.IconPath, (int)award.CoinNum);
                }
                break;
            case (int)MGROUP_CS_COINTYPE.PRECIOUS:
                {
                    PreciousInfo preciousInfo = award.Precious;
                    // A precious item always counts as one.
                    box.SetData(preciousInfo.IconPath, 1);
                }
                break;
            case (int)MGROUP_CS_COINTYPE.GEM:
                {
                    GemInfo gemInfo = award.Gem;
                    SGemData gemData = award.Gem_data;
                    int num = 1;

                    box.SetData(gemData.Icon, num);
                }
                break;
            // These types do not touch the box, so it keeps whatever it showed before.
            case (int)MGROUP_CS_COINTYPE.SOUL:
                {

                }
                break;
            case (int)MGROUP_CS_COINTYPE.DESTINY:
                {

                }
                break;
            case (int)MGROUP_CS_COINTYPE.HERO:
                break;

            case (int)MGROUP_CS_COINTYPE.ITEM:
                break;
            case (int)MGROUP_CS_COINTYPE.HorseSkin:
                break;
            case (int)MGROUP_CS_COINTYPE.ExpRepair:
                break;
            case (int)MGROUP_CS_COINTYPE.HorseExp:
                break;

            // 18 and 19 are raw coin type values handled apart from the named members.
            case 18:
                {
                    // Shows the table picture and bag item 1004's name. The count comes from
                    // AwardPara, for example 3.0 gives 3.
                    ToastTailDialog.ItemData itemData = new ToastTailDialog.ItemData(activeAward.AwardPic + ".assetbundle", ModelManager.Instance.Get_bagData_x_SBagItemData(1004).Name);
                    box.SetData(itemData.IconPath,  Mathf.RoundToInt(activeAward.AwardPara) );
                }
                break;

            case 19:
                {
                    // Fixed icon path. The count is AwardPara rounded to the nearest integer.
                    box.SetData("WholeIcon/pvp.assetbundle", Mathf.RoundToInt(activeAward.AwardPara));
                }
                break;
        }
    }

}
