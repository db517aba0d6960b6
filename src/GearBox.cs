/*
 * Holds the gear list and shift state that Engine and the audio read. index selects the current
 * Gear, and ChangeGear clamps it to the list and stamps lastChangeTime, which opens Engine's
 * clutch window. Gear holds one ratio's acceleration, speed and auto-shift settings.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class GearBox
{
    public float loadRatio
    {
        get
        {
            // Measured relative to gears[1], so the list needs at least two gears; a gear with
            // twice the accelTime of gears[1] gives 2.
            return current.accelTime/ gears[1].accelTime;
        }
    }

    public bool automaticTransmission;
    public int index;

    public float gearChangeTime = 0.2f;
    public float gearChangeBurnoutTime = 0.5f;
    public float gearClampSmoothTime = 0.1f;
    public float gearSmoothTime = 0.05f;
    public float whobbleDuration = 0.5f;
    public int whobbleRpmMagnitude = 200;
    public float whobbleFreaquency = 30;
    public int redWhobbleRpmMagnitude = 50;
    public float redWhobbleFreaquency = 20;
    public float burnoutTriggerRatio = 0.5f;

    public float lastChangeTimeEllapsed
    {
        get
        {
            return Time.time - lastChangeTime;
        }
    }

    public int idleRpm;
    public int maxRpm;
    public int redLineRpm;

    public Gear current { get { return gears[index]; } }
    
    /// <summary>
    /// Starting at -10 puts the elapsed time at 10 s or more at start, so no change window is open.
    /// </summary>
    public float lastChangeTime = -10;
    public List<Gear> gears;

    public void ChangeGear(int indx)
    {
        int lastIndex = index;
        index = Mathf.Clamp(indx, 0, gears.Count - 1);

        if (index != lastIndex)
            lastChangeTime = Time.time;
    }

    public void GearUP()
    {
        ChangeGear(index + 1);
    }

    public void GearDown()
    {
        ChangeGear(index - 1);
    }
}

[Serializable]
public class Gear
{
    public float accelTime = 5f;
    public float deeccelTimeRatio = 1.1f; //Ammount of accel speed \ deccel speed
    public float speedPer1K_RPM = 20f;
    public float speedPer1_RPM
    {
        get
        {
            // 20 per 1000 rpm gives 0.02 per rpm, so 3000 rpm means 60 speed units.
            return speedPer1K_RPM / 1000;
        }
    }

    public float whobbleMultiplyer = 1;
    public float changeUpOnRPMRatio = 0.95f;
    public float changeDownOnRPMRatio = 0.3f;
}
