/*
 * Gives the attached Rigidbody an instant speed change along a set direction each time the chosen
 * key goes down.
 */
using UnityEngine;

namespace EVP
{
    [RequireComponent( typeof( Rigidbody ) )]
    public class RigidbodyImpulse : MonoBehaviour
    {

        //	Variables
        private Rigidbody m_rigidbody;

        public float velocity = 6f;
        public Vector3 direction = Vector3.up;
        public KeyCode key = KeyCode.E;

        private void OnEnable()
        {
            m_rigidbody = GetComponent<Rigidbody>();
        }

        private void Update()
        {
            if ( Input.GetKeyDown( key ) )
            {
                // The direction is normalized, so only velocity sets the size, and VelocityChange
                // ignores mass: direction (0,3,0) with velocity 6 adds exactly 6 upward.
                m_rigidbody.AddForce( direction.normalized * velocity, ForceMode.VelocityChange );
            }
        }
    }
}
