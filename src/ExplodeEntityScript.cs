/*
 * Scatters level entities around this object. InitExplodeConfiger stores a map from entity
 * resource id to copy count, and StartExplode instantiates each id's model that many times. Each
 * copy starts high above and then follows a parabola to a random point inside the configured
 * sector.
 */
using System.Collections.Generic;
using Assets.Scripts.Logical.GameModule.LevelEntity;
using UnityEngine;

public class ExplodeEntityScript : MonoBehaviour
{
    public float SectorMinAngle = 0.0f;

    public float SectorMaxAngle = 0.0f;

    public float SectorMinRadius = 0.0f;

    public float SectorMaxcRadius = 0.0f;

    public float FlyToDestTime = 0;

    public byte MaxcEntityInArc = 0;
    public byte MaxcEntityInRadius = 0;

    private Dictionary<uint, uint> _toEntitys = null;

    public void InitExplodeConfiger(Dictionary<uint, uint> entitys)
    {
        // Keeps the caller's dictionary by reference; StartExplode throws if this has not been
        // called first.
        _toEntitys = entitys;
    }

    public void StartExplode()
    {
        List<uint>[] entitysArray = new List<uint>[2];
        entitysArray[0] = new List<uint>();
        entitysArray[1] = new List<uint>();

        // The first MaxcEntityInArc keys, in dictionary enumeration order, go to list 0 and the
        // rest go to list 1. With a limit of 2 and keys a, b and c, list 0 holds a and b, and list
        // 1 holds c.
        foreach (var iter in _toEntitys)
        {
            if (entitysArray[0].Count < MaxcEntityInArc)
            {
                entitysArray[0].Add(iter.Key);
            }
            else
            {
                entitysArray[1].Add(iter.Key);
            }
        }

        for (byte i = 0; i < 2; ++i)
        {
            for (byte j = 0; j < entitysArray[i].Count; ++j)
            {
                uint entityId = entitysArray[i][j];
                int needNum = (int)_toEntitys[entityId];
                // The int counter covers any configured count.
                for (int k = 0; k < needNum; ++k)
                {
                    // Mathf.Sin takes radians, so the sector angles are in radians; x uses the
                    // sine and z the cosine, which puts the point on the horizontal plane.
                    float angle = Random.Range(SectorMinAngle, SectorMaxAngle);
                    float radius = Random.Range(SectorMinRadius, SectorMaxcRadius);

                    Vector3 endPos = transform.localPosition +
                                     new Vector3(Mathf.Sin(angle), 0, Mathf.Cos(angle)) * radius;

                    GameObject go =
                        GameObject.Instantiate(LevelEntityManager.Instance.Resource.GetModelData(entityId).Go) as
                            GameObject;
                    EntityComponent component = go.GetComponent<EntityComponent>();

                    Util.ChangeLayerRecursively(component.MagnetModeRecycle(true).transform, "LevelItem");
                    component.LevelEntityResource.PlayAudio(entityId, LevelEntityResource.EffectType.Appear);

                    Transform compTf = component.transform;
                    // The copy starts at local height 1000, and StartParabolaMove then carries it
                    // to endPos over FlyToDestTime.
                    compTf.localPosition = new Vector3(0, 1000, 0);
                    compTf.localRotation = Quaternion.identity;

                    component.StartParabolaMove(compTf.localPosition, endPos, FlyToDestTime, false);
                }
            }
        }
    }
}
