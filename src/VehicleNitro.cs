/*
 * Adds a forward boost to the rigidbody while its key is used, but only below maxVelocity.
 * Acceleration mode pushes on every physics step while the key is held, and Impulse mode adds an
 * instant velocity change once per press.
 */
using UnityEngine;

public class VehicleNitro : MonoBehaviour
{
    public enum Mode
    {
        Acceleration,
        Impulse
    }

    public Mode mode = Mode.Acceleration;
    public float value = 10.0f;
    public float maxVelocity = 50.0f;
    public KeyCode key = KeyCode.N;

    private Rigidbody m_rigidbody;

    void OnEnable()
    {
        m_rigidbody = GetComponent<Rigidbody>();
    }

    void Update()
    {
        // A press lasts one frame, so it is read in Update, where it can't be missed between
        // physics steps.
        if (mode == Mode.Impulse && Input.GetKeyDown(key))
        {
            // The cap is checked before the push, so one impulse can overshoot it: 45 plus 10
            // gives 55.
            if (m_rigidbody.velocity.magnitude < maxVelocity)
            {
                m_rigidbody.AddRelativeForce(Vector3.forward * value, ForceMode.VelocityChange);
            }
        }
    }

    void FixedUpdate()
    {
        // A held key is read in FixedUpdate, so the force is applied once per physics step.
        if (mode == Mode.Acceleration && Input.GetKey(key))
        {
            if (m_rigidbody.velocity.magnitude < maxVelocity)
            {
                m_rigidbody.AddRelativeForce(Vector3.forward * value, ForceMode.Acceleration);
            }
        }
    }
}
