/*
 * Turns five ActiveGiftBox children into a pick-one prize draw. Awake numbers the boxes 0–4 and
 * routes their clicks to HandleExtractGift, which keeps the first pick, stores its index and
 * raises OnBoxChoose. ShowExtractResult then puts the won award on the picked box and deals the
 * other awards onto the rest, with RefreshActiveGiftBox choosing by award type what number a box
 * shows.
 */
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
    private ActiveGiftBox[] _giftBoxs = new ActiveGiftBox[5];    //礼物盒列表
    private GameObject _effectObject;    //礼物盒特效
    private GameObject _effectPerfab;
    private int[] _boxOrder;                //礼物盒顺序
    private Assets.Scripts.Logical.ControlFlow.ControlFlowEntity _controlFlow;
    private int _selectedIndex;
    private bool _selected;
    #endregion
    void Awake()
    {
        // Inactive children are included; with fewer than five ActiveGiftBox components below this
        // object, the copy loop indexes past the end of boxes.
        ActiveGiftBox[] boxes = GetComponentsInChildren<ActiveGiftBox>(true);
        for (int i = 0; i < _giftBoxs.Length; ++i)
        {
            _giftBoxs[i] = boxes[i];
            _giftBoxs[i].SetIndex(i);
            _giftBoxs[i].ExtractGiftBoxDeleg = HandleExtractGift;
        }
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
        // _selected is set here and cleared nowhere in this class, so after the first pick every
        // later click returns at this check and OnBoxChoose fires once.
        if (_selected)
            return;
        _selected = true;
        _selectedIndex = index;
        if (OnBoxChoose != null)
            OnBoxChoose(index);
    }
    /// <summary>
    /// 设置显示或隐藏
    /// </summary>
    /// <param name="isVisible"></param>
    public void SetVisible(bool isVisible)
    {
        gameObject.SetActive(isVisible);
        // All five boxes get SetStartState(true) on hide as well as on show.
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
        // The chosen box shows the award got; the others show the rest in order.
        RefreshActiveGiftBox(_giftBoxs[_selectedIndex], getted);
        // Example: with box 2 picked and other = [A, B, C, D], boxes 0, 1, 3 and 4 get A, B, C and
        // D; with only [A, B], boxes 0 and 1 are filled and boxes 3 and 4 keep their old data.
        for (int i = 0, j = 0; i < _giftBoxs.Length && j < other.Count; ++i)
        {
            if (i != _selectedIndex)
                RefreshActiveGiftBox(_giftBoxs[i], other[j++]);
        }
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
        // Money and diamond show award.Num, precious shows 1, and role, prop and any unlisted type
        // leave the box as it was.
        switch ((int)award.AwardType)
        {
            case (int)MGROUP_CS_AWARD_TYPE.CS_AWARD_MONEY:
            case (int)MGROUP_CS_AWARD_TYPE.CS_AWARD_DIAMOND:
                {
                    box.SetData(award.Icon, award.Num);
                }
                break;
            case (int)MGROUP_CS_AWARD_TYPE.CS_AWARD_PRECIOUS:
                {
                    box.SetData(award.Icon, 1);
                }
                break;
            case (int)MGROUP_CS_AWARD_TYPE.CS_AWARD_ROLE:
                break;

            case (int)MGROUP_CS_AWARD_TYPE.CS_AWARD_PROP:
                break;
        }
    }

}
