/*
 * Moves this object along world forward at the engine's speed and spins four wheel transforms by
 * the distance moved. Update reads car.engine.speed and the gear index, moves the transform, and
 * records this frame's position change in DeltaUpdate. RotateWheels then turns each wheel about
 * its local X axis. LoadScene loads a scene by build index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class WheelSynch : MonoBehaviour
{
    public EngineSimulator car;
    Transform carMain;
    public Transform wheelFL, wheelFR, wheelRL, wheelRR; /* FL=FRONT,LEFT FR=FRONT,RIGHT RL=REAR,LEFT RR=REAR,RIGHT */
    float lastTime, deltaTime;
    Vector3 lastPos = Vector3.zero, deltaPos = Vector3.zero;
    Vector3 desiredPos;

    public void LoadScene(int indx)
    {
        SceneManager.LoadScene(indx);
    }

    /// <summary>
    /// Rounding the dot product gives 1 when moving forward, -1 when moving back, and 0 when moving
    /// mostly sideways or not at all.
    /// </summary>
    int movingDirectionSign { get { return Mathf.RoundToInt(Vector3.Dot(deltaPos.normalized, carMain.forward)); } }

    void Awake()
    {
        carMain = transform;
    }

    void Update()
    {
        // Gear index 0 runs the movement backwards.
        float dir = car.engine.gearBox.index == 0 ? -1 : 1;
        // Speed is converted from km/h to m/s: 36 km/h gives 10 m/s, and over a 0.02 s frame that
        // is 0.2 m.
        transform.position += Vector3.forward * (car.engine.speed * dir * 1000f / 3600f) * Time.deltaTime;
        DeltaUpdate(Time.time);
        // The sign makes the wheels roll backwards when the car reverses.
        RotateWheels(movingDirectionSign * deltaPos.magnitude);
    }

    void DeltaUpdate(float _time)
    {
        deltaTime = _time - lastTime;
        lastTime = _time;
        deltaPos = carMain.position - lastPos;
        lastPos = carMain.position;
    }

    void RotateWheels(float angle)
    {
        // Quaternion.Euler works in degrees, so 0.2 m becomes 0.44 degrees of wheel turn.
        angle *= 2.2f;
        // Wheels stay still during the first second after the level loads.
        if (Time.timeSinceLevelLoad > 1)
        {
            // The turn in a frame follows the distance covered in that frame.
            WheelAlign(wheelFL, angle);
            WheelAlign(wheelFR, angle);
            WheelAlign(wheelRL, angle);
            WheelAlign(wheelRR, angle);
        } 
    }

    public void WheelAlign(Transform wm, float rotation)
    {
        // Multiplying on the right turns the wheel about its own local X axis, adding to its
        // current rotation.
        wm.transform.localRotation = wm.transform.localRotation * Quaternion.Euler(rotation, 0, 0);
    }
}
