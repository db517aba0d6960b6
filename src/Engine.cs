/*
 * Simulates engine RPM and road speed each physics step from accelInput and brakeInput, with the
 * GearBox supplying ratios, timings and limits. During a gear-change window, a clutch phase pulls
 * rpm toward the RPM the new gear needs at the current engineSpeed, and it flags a burnout when
 * that gap is large. Outside the window, rpm chases a throttle target and engineSpeed follows it.
 * The result, plus shift and redline wobble, is published as RPM, together with speed and skid,
 * for the sound components.
 */
using UnityEngine;
using UnityEngine.UI;

public class Engine : MonoBehaviour
{
    public float rpmSmooth = 30;
    public float loadSmooth = 50;

    public float RPM
    {
        get { return m_RPM; }
        private set { m_RPM = value; }
    }

    public float speed
    {
        get { return m_speed; }
        private set { m_speed = value; }
    }

    public float skid
    {
        get
        {
            return m_skid;
        }

        private set
        {
            m_skid = value;
        }
    }


    public float accelInput;
    public float brakeInput;
    public GearBox gearBox;
    private float m_RPM;
    private float clRPM;
    float rpm;
    float engineSpeed;
    float m_speed;
    float m_skid;
    float whobble, redWhobble;
    float evolvedRPM;
    float rpmEvolveSpeed;
    float clutchDiskRPMDiff;
    float clutchDiskSynchSpeed;
    float gearChangeTime;
    float burnoutRatio;
    bool inBurnout
    {
        get
        {
            // A burnout means rpm exceeds the clutch RPM by more than burnoutTriggerRatio of
            // maxRpm; with 8000 and 0.5, the gap must pass 4000.
            return rpm - clRPM > gearBox.maxRpm * gearBox.burnoutTriggerRatio;
        }
    }

    public int fullLoadRPMMagnitude = 100;

    public EngineAudio audioSound;
    public EngineSound engineSound;

    void Awake()
    {
        engineSound = GetComponentInParent<EngineSound>();
        audioSound = GetComponentInChildren<EngineAudio>();

        // Back-reference through which EngineSoundSource reads RPM, speed and inputs.
        engineSound.engine = this;

        gearChangeTime = gearBox.gearChangeTime; 
    }

    void FixedUpdate()
    {
        if (gearBox.lastChangeTimeEllapsed < gearChangeTime)
        {
            // Synch speed is -1 outside the window, so this block runs once per change. The step
            // closes the gap in 90% of the window; for example, 6000 to 4000 rpm in 0.2 s is 2000
            // / 0.18 * 0.02 ≈ 222 rpm per 0.02 s step.
            if (clutchDiskSynchSpeed <= 0)
            {
                clRPM = gearBox.current.speedPer1K_RPM <= 0.01f ? rpm : engineSpeed / gearBox.current.speedPer1_RPM;

                burnoutRatio = inBurnout ? gearBox.maxRpm *  gearBox.burnoutTriggerRatio / (rpm - clRPM) : 0;

                // The outer test reads this field, so a burnout lengthens the window itself.
                gearChangeTime = inBurnout ? gearBox.gearChangeBurnoutTime : gearBox.gearChangeTime;

                clutchDiskSynchSpeed = (Mathf.Abs(rpm - clRPM) / (gearChangeTime * 0.9f)) * Time.deltaTime;
            }

            clutchDiskRPMDiff = clutchDiskRPMDiff <=0 ? Mathf.Abs(clRPM - rpm) : clutchDiskRPMDiff;
            
            if (inBurnout)
            {
                burnoutRatio = (rpm - clRPM) / (gearBox.maxRpm * gearBox.burnoutTriggerRatio);

                var __rpm = Mathf.MoveTowards(clRPM, rpm, clutchDiskSynchSpeed * (gearBox.gearChangeTime / gearChangeTime));
                // In a burnout, clRPM may only rise toward rpm, never fall.
                clRPM = clRPM < __rpm ? __rpm : clRPM;
            }

            // Both steps are scaled by the normal change time over the current one, which gives
            // 0.2 / 0.5 = 0.4 in a burnout with the default timings.
            rpm = Mathf.MoveTowards(rpm, clRPM, clutchDiskSynchSpeed * (gearBox.gearChangeTime / gearChangeTime));
        }
        else
        {
            burnoutRatio = Mathf.Lerp(burnoutRatio, 0, Time.deltaTime * 2f);

            clRPM = gearBox.current.speedPer1K_RPM <= 0.01f ? 0 : engineSpeed / gearBox.current.speedPer1_RPM;
            clutchDiskSynchSpeed = -1;
          

            if (brakeInput >= 0.05f && gearBox.current.speedPer1K_RPM > 0)
            {
                // With 20 per 1K RPM, full brake and a 0.02 s step, rpm drops by 60 * 0.02 / 0.02
                // = 60 per step.
                rpm -= engineSpeed > 0 ? (60f * Time.deltaTime * brakeInput / gearBox.current.speedPer1_RPM) : 0;
            }
            else { 
                evolvedRPM = Mathf.Lerp(gearBox.idleRpm, gearBox.maxRpm, accelInput);
                // Rising, rpm covers maxRpm in accelTime seconds (8000 over 5 s is 32 per 0.02 s
                // step); falling, the step is multiplied by deeccelTimeRatio.
                rpmEvolveSpeed = (1 / gearBox.current.accelTime) * Time.deltaTime * gearBox.maxRpm * (evolvedRPM > rpm ? 1f : gearBox.current.deeccelTimeRatio);
                rpm = Mathf.MoveTowards(rpm, evolvedRPM, rpmEvolveSpeed);
            }
            engineSpeed = Mathf.Lerp(engineSpeed, rpm * gearBox.current.speedPer1_RPM, (1 / gearBox.gearSmoothTime) * Time.deltaTime);
            rpm = Mathf.Lerp(rpm, Mathf.Clamp(rpm, 0, gearBox.maxRpm), (1 / gearBox.gearClampSmoothTime) * Time.deltaTime);

        }

        skid = Mathf.Clamp01(Mathf.Lerp(skid, burnoutRatio, Time.deltaTime * 5f));

        rpm = Mathf.Min(rpm, gearBox.redLineRpm);

        speed = Mathf.Lerp(speed, clRPM * gearBox.current.speedPer1_RPM, (1 / gearBox.gearSmoothTime) * Time.deltaTime);

        if (clutchDiskRPMDiff > 0)
        {
            var diskRpm = Mathf.Clamp01(clutchDiskRPMDiff / (gearBox.maxRpm * 0.3f));
            // whob fades from 1 to 0 over whobbleDuration after the nominal change time ends, and
            // diskRpm scales it by the captured gap against 30% of maxRpm. The gap is cleared once
            // whob drops under 0.05.
            float whob = 1 - Mathf.InverseLerp(0, gearBox.whobbleDuration, Time.time - (gearBox.lastChangeTime + gearBox.gearChangeTime));
            whobble = Mathf.Sin(Time.time * gearBox.whobbleFreaquency / gearBox.whobbleDuration) * gearBox.whobbleRpmMagnitude * whob * diskRpm  ;

            if (whob < 0.05f)
            {
                clutchDiskRPMDiff = 0;
            }
        }

        if (gearBox.maxRpm - gearBox.redWhobbleRpmMagnitude < rpm)
        {
            redWhobble = Mathf.Sin(Time.time * gearBox.redWhobbleFreaquency) * gearBox.redWhobbleRpmMagnitude;
        }
        else
        {
            redWhobble = 0;
        }

        RPM = rpm + whobble * gearBox.current.whobbleMultiplyer + redWhobble * gearBox.current.whobbleMultiplyer;


        #region Automatic Transmission simulation
        // Automatic shifts wait three change times after the last shift. Downshifts need an index
        // above 1, so this never shifts into index 0, which EngineAudio treats as reverse.
        if (gearBox.automaticTransmission && gearBox.lastChangeTimeEllapsed > gearBox.gearChangeTime * 3)
        {
            if (accelInput > 0.1f && RPM > gearBox.current.changeUpOnRPMRatio * gearBox.maxRpm)
            {
                GearUP();
            }
            else
            if(accelInput < 0.05f && RPM < gearBox.current.changeDownOnRPMRatio * gearBox.maxRpm && gearBox.index > 1)
            {
                GearDown();
            }

        }
        #endregion
    }

    public void GearUP()
    {
        gearBox.GearUP();
        // EngineAudio compares this index with the last one it saw, so a shift clamped at either
        // end plays no sound.
        if (audioSound != null)
            audioSound.SetGear(gearBox.index);
    }

    public void GearDown()
    {
        gearBox.GearDown();
        if (audioSound != null)
            audioSound.SetGear(gearBox.index);
    }
}
