/*
 * Holds two public arrays, one of entity transforms and one of entity ids.
 */
using UnityEngine;

public class GoldFlowerShape : MonoBehaviour
{
    public Transform[] EntityTransforms;
    
    public int[] EntityIds;
}
