/*
 * Each physics step a key is held, v3Force is added to or taken from the Rigidbody's velocity, so
 * speed builds up.
 */
using UnityEngine;


public class control : MonoBehaviour
{
    //어느 방향으로 얼마만큼 이동시킬 것인가?
    public Vector3 v3Force = new Vector3(0, 0, 0);
    public KeyCode keyPositive, keyNegative;

    private void FixedUpdate()
    {
        if (Input.GetKey(keyPositive))
        {
            Rigidbody rbody = GetComponent<Rigidbody>();
            rbody.velocity = rbody.velocity + v3Force;
        }
        // With both keys held, the addition and subtraction cancel and velocity stays the same.
        if (Input.GetKey(keyNegative))
        {
            Rigidbody rbody = GetComponent<Rigidbody>();
            rbody.velocity = rbody.velocity - v3Force;
        }
    }
}
