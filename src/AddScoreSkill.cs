/*
 * Declares the state of a PetSkill that adds score: constants for a floating score display (from
 * 20 to 40 over 0.4, visible for 0.6), encrypted interval and score-range bounds, the panel and
 * label it fills, and a game-started flag.
 */
using System.Collections;
using Assets.Scripts.Common.Security.BaseDataTypes;
using UnityEngine;

public class AddScoreSkill : PetSkill
{
    private const float FloatScoreFrom = 20f;
    private const float FloatScoreTo = 40f;
    private const float FloatScoreTime = 0.4f;
    private const float FloatScoreVisibleTime = 0.6f;

    private Hashtable TweenOpt;
    private FloatCrypto _interval;
    private IntCrypto _addScoreRangeLow;
    private IntCrypto _addScoreRangeHigh;
    private GameObject _addScorePanel;
    private UILabel _scoreLabel;
    private bool _gameStartPlay;
}
