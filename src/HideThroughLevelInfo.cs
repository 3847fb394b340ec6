/*
 * Behaviour for a level marker keyed by sequence. Seq starts at uint.MaxValue, and because its
 * setter is private, only this class can change it.
 */
using UnityEngine;
using Assets.Scripts.Logical.Through;
using Assets.Scripts.Logical;
using Assets;
public class HideThroughLevelInfo : MonoBehaviour
{

    uint _seq = uint.MaxValue;

    //seq本来在构造的时候被初始化为0，这样导致默认的TipPanel中当tipType=ThroughTip时设置tipData属性中seq不会被重新设置
    public uint Seq
    {
        get
        {
            return _seq;
        }
        private set
        {
            _seq = value;
        }
    }

    public void Init(uint seq)
    {
    }

    private void SetIcon()
    {
    }
}
