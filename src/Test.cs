/*
 * Adds impulse torque about the Rigidbody's local x axis each frame.
 */
using UnityEngine;

public class Test : MonoBehaviour
{
    Rigidbody rb;
    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    void Update()
    {
        // Applied once per Update, so spin-up depends on frame rate.
        rb.AddRelativeTorque(new Vector3(100, 0, 0),ForceMode.Impulse);
    }
}
