/*
 * Maps OldVal linearly from the old range to the new one whenever inspector values change: 5 in
 * 0..10 mapped to 0..1 gives 0.5.
 */
using UnityEngine;

public class Rescaler : MonoBehaviour
{
    public float OldMin, OldMax, NewMin, NewMax, OldVal, NewVal;
    //For inspector only
    [SerializeField] private float OldRange, NewRange;

    void Start() { }

    void OnValidate()
    {
        OldRange = (OldMax - OldMin);
        NewRange = (NewMax - NewMin);
        NewVal = (((OldVal - OldMin) * NewRange) / OldRange) + NewMin;
    }
}
