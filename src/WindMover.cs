/*
 * Sways a vegetation object by easing its X and Z rotation offsets back and forth around the
 * angles recorded in Start. Start sets distance and speed thresholds and the Rigidbody mode from
 * the vegetation type, and it seeds the first sway targets. LateUpdate advances both axes only
 * while the object is visible, not moving, near the camera and below the global speed limit.
 * ResetX and ResetZ pick each new target and step. A qualifying collision sets Moving, which stops
 * both the sway and the pose restore.
 */
using UnityEngine;

public class WindMover : MonoBehaviour
{
    /// <summary>
    /// Only Bush sets this true in Start. It gates the collision check and the snap-back to the
    /// stored pose.
    /// </summary>
    private bool Moveable;
    /// <summary>
    /// Set only in OnCollisionEnter and never cleared in this class, so once true it stops the sway
    /// for good.
    /// </summary>
    private bool Moving;

    private bool Animate;

    enum VegetationType
    {
        Tree,
        Bush,
        Grass
    };

    [SerializeField]
    private VegetationType vegetationType = VegetationType.Bush;

    private float AnimationBelowThisSpeed = 2;
    private float AnimationBelowThisDistance = 16;

    /// <summary>
    /// Pose restored each frame for a resting moveable object. LateUpdate rewrites it after each
    /// sway step, so the restore keeps the swayed angle.
    /// </summary>
    private Vector3 vStartPos;
    private Vector3 vStartRot;

    private float sX;
    private float sY;
    private float sZ;

    /// <summary>
    /// Current rotation offsets added to the start angles. cY is never changed, so the Y angle
    /// stays at sY.
    /// </summary>
    private float cX;
    private float cY;
    private float cZ;

    [SerializeField]
    private float Xmin = 1;
    [SerializeField]
    private float Xmax = 2;

    [SerializeField]
    private float Zmin = 1;
    [SerializeField]
    private float Zmax = 2;

    [SerializeField]
    private float MinStep = 10;
    [SerializeField]
    private float MaxStep = 100;

    /// <summary>
    /// Per-frame speed increments, rebuilt on reset as a random MinStep..MaxStep value divided by
    /// 10000, so 10..100 gives 0.001..0.01.
    /// </summary>
    private float StepX = 0.01f;
    private float StepZ = 0.01f;

    /// <summary>
    /// cXL is the current step, cXC the target offset and cXDP2 half the gap at the last reset. The
    /// Z trio mirrors these.
    /// </summary>
    private float cXL = 0.01f;
    private float cXC = 2;
    private float cXDP2 = 1;

    private float cZL = 0.01f;
    private float cZC = 2;
    private float cZDP2 = 1;

    /// <summary>
    /// They start at -1, so the first reset flips them to +1 and the first targets are positive.
    /// </summary>
    private int iDirecX = -1;
    private int iDirecZ = -1;
    private float c = 0.1f;

    void Start()
    {
        vStartPos = transform.position;
        vStartRot = transform.eulerAngles;

        sX = transform.eulerAngles.x;
        sY = transform.eulerAngles.y;
        sZ = transform.eulerAngles.z;

        ResetX();
        // cX is still 0 here, so with a target of 1.5 the halfway mark is 0.75.
        cXDP2 = xDistance(cXC, cX) / 2;

        ResetZ();
        cZDP2 = xDistance(cZC, cZ) / 2;

        // GRASS
        if (vegetationType == VegetationType.Grass)
        {
            AnimationBelowThisSpeed = 2;
            AnimationBelowThisDistance = 16;
            Moveable = false;
        }

        if (vegetationType == VegetationType.Bush)
        {
            AnimationBelowThisSpeed = 3;
            AnimationBelowThisDistance = 64;
            Moveable = true;
        }

        // TREE
        if (vegetationType == VegetationType.Tree)
        {
            AnimationBelowThisSpeed = 4;
            AnimationBelowThisDistance = 96;
            Moveable = false;
        }

        if (Lanrorex.GlobalScript.iQualityMode == 4)
        {
            AnimationBelowThisSpeed = 6;
        }

        // Without a Rigidbody the physics setup is skipped, but the thresholds above still apply.
        if (GetComponent<Rigidbody>() == null)
        {
            return;
        }

        if (!Moveable)
        {
            GetComponent<Rigidbody>().isKinematic = true;
        }

        if (Moveable)
        {
            GetComponent<Rigidbody>().Sleep();
        }
    }

    void OnCollisionEnter(Collision collision)
    {
        // Only the first contact is checked, and an object on layer 8 does not start movement.
        if (collision.contacts.Length > 0 && Moveable)
        {
            if (collision.contacts[0].otherCollider.gameObject.layer != 8)
            {
                Moving = true;
            }
        }
    }

    void LateUpdate()
    {
        // A moveable object with no Rigidbody never animates.
        if ( GetComponent<Rigidbody>() == null && Moveable)
        {
            return;
        }

        // Pins a resting moveable object to its stored pose every frame, so physics cannot drift
        // it.
        if (GetComponent<Rigidbody>() != null && Moveable && !Moving)
        {
            transform.position = vStartPos;
            transform.eulerAngles = vStartRot;
            GetComponent<Rigidbody>().Sleep();
        }

        Animate = false;

        if (GetComponent<Renderer>().isVisible && !Moving && Lanrorex.GlobalScript.fSpeed < AnimationBelowThisSpeed && Vector3.Distance(Lanrorex.Lanrorex_VehicleInput.GetCameraPos(), transform.position) < AnimationBelowThisDistance)
        {
            Animate = true;
        }

        if (Animate)
        {
            // While more than half the gap remains, the step grows by StepX each frame. After that
            // it shrinks, but only while it exceeds twice StepX. For example, StepX 0.005 gives
            // steps of 0.005, 0.010, 0.015 up to the midpoint. Reaching or passing the target
            // picks a new one on the opposite side.
            if (iDirecX > 0)
            {
                if (cXC > cX)
                {
                    cX = cX + cXL;

                    if (xDistance(cXC, cX) > cXDP2)
                    {
                        cXL = cXL + StepX;
                    }

                    else if (cXL > (StepX * 2))
                    {
                        cXL = cXL - StepX;
                    }
                }

                else
                {
                    // ResetX flips iDirecX negative, so the negative branch below also runs in
                    // this same frame.
                    ResetX();
                    cXDP2 = xDistance(cXC, cX) / 2;
                }
            }

            if (iDirecX < 0)
            {
                if (cXC < cX)
                {
                    cX = cX - cXL;

                    if (xDistance(cXC, cX) > cXDP2)
                    {
                        cXL = cXL + StepX;
                    }

                    else if (cXL > (StepX * 2))
                    {
                        cXL = cXL - StepX;
                    }
                }

                else
                {
                    ResetX();
                    cXDP2 = xDistance(cXC, cX) / 2;
                }
            }

            if (iDirecZ > 0)
            {
                if (cZC > cZ)
                {
                    cZ = cZ + cZL;

                    if (xDistance(cZC, cZ) > cZDP2)
                    {
                        cZL = cZL + StepZ;
                    }

                    else if (cZL > (StepZ * 2))
                    {
                        cZL = cZL - StepZ;
                    }
                }

                else
                {
                    ResetZ();
                    cZDP2 = xDistance(cZC, cZ) / 2;
                }
            }

            if (iDirecZ < 0)
            {
                if (cZC < cZ)
                {
                    cZ = cZ - cZL;

                    if (xDistance(cZC, cZ) > cZDP2)
                    {
                        cZL = cZL + StepZ;
                    }

                    else if (cZL > (StepZ * 2))
                    {
                        cZL = cZL - StepZ;
                    }
                }

                else
                {
                    ResetZ();
                    cZDP2 = xDistance(cZC, cZ) / 2;
                }
            }

            transform.eulerAngles = new Vector3(sX + cX, sY + cY, sZ + cZ);

            vStartPos = transform.position;
            vStartRot = transform.eulerAngles;
        }
    }

    /// <summary>
    /// Returns the absolute gap between the two values, or 0.1 when they are equal. The parameters
    /// hide the fields of the same name, and the result is also left in field c.
    /// </summary>
    private float xDistance(float cXC, float cX)
    {
        c = 0.1f;

        if (cXC > cX)
        {
            c = cXC - cX;
        }

        if (cXC < cX)
        {
            c = cX - cXC;
        }

        return c;
    }

    void ResetX()
    {
        // Draws a magnitude in Xmin..Xmax and signs it with the flipped direction, so successive
        // targets alternate sides, e.g. +1.4 then -1.8. The current step restarts at StepX.
        cXC = Random.Range(Xmin, Xmax);

        iDirecX = iDirecX * -1;
        cXC = cXC * iDirecX;

        StepX = Random.Range(MinStep, MaxStep);
        StepX = StepX / 10000;

        cXL = StepX;
    }

    void ResetZ()
    {
        // Mirrors ResetX for the Z axis, using Zmin and Zmax.
        cZC = Random.Range(Zmin, Zmax);

        iDirecZ = iDirecZ * -1;
        cZC = cZC * iDirecZ;

        StepZ = Random.Range(MinStep, MaxStep);
        StepZ = StepZ / 10000;

        cZL = StepZ;
    }
}
