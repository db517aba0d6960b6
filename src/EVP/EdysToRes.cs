/*
 * Each frame copies engine RPM, speed and reverse state from the VehicleAudio and
 * VehicleController on the car's root object into the RealisticEngineSound on this object, and
 * turns throttle input into its gas-pedal flag. When ReleaseGasPedalAtShifting is True, a gear
 * that differs from lastGear sets the shifting flags and starts WaitForShifting, which clears them
 * after waitAtShifting seconds and records the new gear. Start needs all three components present
 * and also copies the RPM limit and top speed once.
 */
using System.Collections;
using UnityEngine;

namespace EVP
{
    public class EdysToRes : MonoBehaviour
    {
        RealisticEngineSound res;
        VehicleAudio va;
        VehicleController vc;
        public enum ReleaseGasPedal
        {
            True, //Bırak
            False //Bırakma
        }

        public ReleaseGasPedal ReleaseGasPedalAtShifting;
        public float waitAtShifting = 0.2f;
        AudioClip noneClip;

        public float lastGear;
        bool gearChanging = false;
        GameObject car;
        void Start()
        {
            car = gameObject.transform.root.gameObject;
            res = this.gameObject.GetComponent<RealisticEngineSound>();
            va = car.GetComponent<VehicleAudio>();
            vc = car.GetComponent<VehicleController>();
       
            res.maxRPMLimit = va.engine.maxRpm;
            va.engine.audioEngineUP.clip = noneClip;
            // Seeding lastGear with the starting gear keeps the first Update from treating the
            // initial gear as a shift.
            lastGear = va.simulatedGear;
            res.carMaxSpeed = vc.maxSpeedForward;
        }
       
        void Update()
        {
            res.engineCurrentRPM = va.simulatedEngineRpm;
            res.carCurrentSpeed = vc.speed;

            // While a shift is pending, positive throttle leaves the pedal flag as the shift set
            // it. For example, at throttle 0.5 neither this block nor the next changes it, so it
            // stays false.
            if (!gearChanging)
            {
                if (vc.throttleInput > 0)
                {
                    res.gasPedalPressing = true;
                }
                else
                {
                    res.gasPedalPressing = false;
                }
            }

            // This check runs even during a shift, so negative throttle still counts as pressing
            // and zero throttle releases.
            if (vc.throttleInput < 0)
            {
                res.gasPedalPressing = true;
            }
            else if (vc.throttleInput == 0)
            {
                res.gasPedalPressing = false;
            }

            //Araç viteste ise Geri hareket Bilgisi
            if (va.simulatedGear == -1)
            {
                res.isReversing = true;
            }
            else
            {
                res.isReversing = false;
            }


            if (ReleaseGasPedalAtShifting == ReleaseGasPedal.True)
            {
                // lastGear only catches up when WaitForShifting ends, waitAtShifting seconds later
                // (0.2 by default); until then the shift under way starts no other wait.
                if (lastGear != va.simulatedGear && !gearChanging)
                {
                    gearChanging = true;
                    res.isShifting = true;
                    res.gasPedalPressing = false;
                    StartCoroutine(WaitForShifting());
                }
            }
            Debug.Log("res.ishifting: " + res.isShifting);
        }
        /// <summary>
        /// Runs once per detected shift. Because gearChanging stays true until this finishes, gear
        /// changes in the meantime are only noticed after lastGear is updated here.
        /// </summary>
        IEnumerator WaitForShifting()
        {
            yield return new WaitForSeconds(waitAtShifting);
            gearChanging = false;
            res.isShifting = false;
            lastGear = va.simulatedGear;
        }

        /// <summary>
        /// Flips between the two options. A wait already started still runs to completion after the
        /// flip.
        /// </summary>
        public void ReleasePedalSetting()
        {
            if (ReleaseGasPedalAtShifting == ReleaseGasPedal.True)
            {
                ReleaseGasPedalAtShifting = ReleaseGasPedal.False;
            }
            else
            {
                ReleaseGasPedalAtShifting = ReleaseGasPedal.True;
            }
        }
    }
}
