/*
 * Launches a cannonball at myTarget on the B key: Update clones the prefab here, sets its
 * Rigidbody velocity from BallisticVel, and destroys it after ten seconds.
 */
using System;
using UnityEngine;

[Serializable]
public partial class Test123 : MonoBehaviour
{
    public float shootAngle;
    public GameObject cannonball;
    public Transform myTarget;

    public Test123()
    {
        this.shootAngle = 30;
    }

    public virtual Vector3 BallisticVel(Transform target, float angle)
    {
        Vector3 dir = target.position - this.transform.position;
        float h = dir.y;
        dir.y = 0;
        float dist = dir.magnitude;
        float a = angle * 0.0174532924f;
        // Tilts the flat direction up by the shoot angle, now in radians.
        dir.y = dist * Mathf.Tan(a);
        dist += h / Mathf.Tan(a);
        // Range formula: with h 0, dist 10 and 30 degrees, vel = sqrt(10*9.81/0.866) ≈ 10.6.
        float vel = Mathf.Sqrt(dist * Physics.gravity.magnitude / Mathf.Sin(2 * a));
        return vel * dir.normalized;
    }

    public virtual void Update()
    {
        if (Input.GetKeyDown("b"))
        {
            GameObject myClone = GameObject.Instantiate(this.cannonball, this.transform.position,
                Quaternion.identity);
            myClone.GetComponent<Rigidbody>().velocity = BallisticVel(this.myTarget, this.shootAngle);
            UnityEngine.Object.Destroy(myClone, 10);
        }
    }

    public virtual void Main()
    {
    }
}
