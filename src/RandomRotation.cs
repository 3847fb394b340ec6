/*
 * Each time the object is enabled, sets a random world rotation, drawing each enabled axis from
 * its own min–max range, and can also rescale the object by one random factor.
 */
using UnityEngine;
using Assets.Scripts.Common;

public class RandomRotation : MonoBehaviour {
    
	public bool RotateX = false;
    public float RotateXMin;
    public float RotateXMax;
	public bool RotateY = false;
    public float RotateYMin;
    public float RotateYMax;
	public bool RotateZ = false;
    public float RotateZMin;
    public float RotateZMax;
    public bool RandomSize = false;
    public float SizeX = 1f;
    public float SizeY = 1f;
    public float SizeZ = 1f;
    private Transform _transform;

    void Awake()
    {
        // Unity runs Awake before the first OnEnable, so the cached transform is ready when
        // OnEnable uses it.
        _transform = transform;
    }

    void OnEnable()
    {
        // An axis left off keeps its Min value, not zero, so Min works as a fixed angle.
        float valueX = RotateXMin;
        float valueY = RotateYMin;
        float valueZ = RotateZMin;
        if (RotateX)
        {
            valueX = Random.Range(RotateXMin, RotateXMax);
        }
        if (RotateY)
        {
            valueY = Random.Range(RotateYMin, RotateYMax);
        }
        if (RotateZ)
        {
            valueZ = Random.Range(RotateZMin, RotateZMax);
        }
        _transform.rotation = Quaternion.Euler(valueX, valueY, valueZ);

        if (RandomSize)
        {
            // One factor from 0.8 to 1.2 scales all three sizes, so the proportions hold: 0.9
            // turns (1,2,1) into (0.9,1.8,0.9).
            _transform.localScale = new Vector3(SizeX, SizeY, SizeZ) * Random.Range(0.8f, 1.2f);
        }
    }
}
