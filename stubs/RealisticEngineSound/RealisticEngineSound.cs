// Stand-in for the Realistic Engine Sound asset's RealisticEngineSound: it holds what the car hands
// it (engine RPM and its limit, speed and top speed, gas pedal, reversing, shifting); no sound is made.
using UnityEngine;

public class RealisticEngineSound : MonoBehaviour
{
	public float maxRPMLimit, engineCurrentRPM, carMaxSpeed, carCurrentSpeed;
	public bool gasPedalPressing, isReversing, isShifting;
}
