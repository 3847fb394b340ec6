using Assets.Scripts.Logical.Player;
using UnityEngine;

/// <summary>
/// A monster's hit points. Hatred from a role wears them down; with none left the role has killed
/// the monster's entity.
/// </summary>
public class MonsterController : MonoBehaviour
{
    public float _hp;

    public void AddHatred(Role role, float hatred)
    {
        _hp -= hatred;
        Entity entity = GetComponentInParent<Entity>();
        if (_hp <= 0f && entity.IsAlive())
        {
            entity.ForceKill(role);
        }
    }
}
