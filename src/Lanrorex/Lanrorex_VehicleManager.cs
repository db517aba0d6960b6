/*
 * Picks one vehicle and its matching world from two parallel inspector arrays during Awake, using
 * the numbers stored in GlobalScript. It activates that pair and deactivates every other entry. It
 * then copies world settings (checkpoints, running time, version, AI vehicle) from the chosen
 * vehicle's Lanrorex_VehicleInput into GlobalScript, and copies camera and tire values into static
 * fields here. It also locates the child objects named CoM and DriverFrontPos. The statics hold
 * one vehicle's values at a time and are filled only when Awake runs, so scripts reading them need
 * to run after it.
 */
using UnityEngine;
using EVP;

namespace Lanrorex
{
	/// <summary>
	/// Manages world and vehicle settings
	/// (max numbers of checkpoints, vehicle camera distance, stiffness of wheels etc.)
	/// </summary>

	public class Lanrorex_VehicleManager : MonoBehaviour 
	{
        /// <summary>
        /// Indexed in parallel with Vehicles, so one number picks both the world and the vehicle.
        /// The range check looks only at Vehicles, so this array must be at least as long.
        /// </summary>
        public GameObject[] VehicleWorlds;
        public GameObject[] Vehicles;

        /// <summary>
        /// Static, so each Awake overwrites them for the whole class, and they keep their last
        /// values until it does.
        /// </summary>
        public static GameObject iVehicleWorld, iVehicle, iCOM, iDriverFrontPos;
        public static float iFarCameraDistance, iCameraDistance, iCameraHeight, iCameraHeightRatio;

        public static int VehiclesLength, VersionsLength, iActiveVehicleNumber, iActiveVehicleVersion;

        /// <summary>
        /// Copied once from the chosen vehicle's Lanrorex_VehicleInput, so later edits to that
        /// component do not reach these copies.
        /// </summary>
        public static float fFrontSideDrag, fFrontSpeedSideDrag, fBackSideDrag, fBackSpeedSideDrag, fFrontAdhesion, fFrontSpeedAdhesion, fBackAdhesion, fBackSpeedAdhesion;

        private Component[]	component;

		void Awake () 
		{	
			// Common
			VehiclesLength = Vehicles.Length;
            // Fixed here rather than read from data, so valid versions are 0 to 5.
            VersionsLength = 6;

			// Choose active vehicle
			print ("Active vehicle number: " + GlobalScript.ActiveVehicleNumber);
            iActiveVehicleNumber = GlobalScript.ActiveVehicleNumber;
            // Index 0 is never selected. With five vehicles, a stored number of 0 or 5 falls back
            // to 1, while 1 to 4 pass through.
            if (iActiveVehicleNumber < 1 || iActiveVehicleNumber > (VehiclesLength - 1)) {
				print ("[ERROR] (Lanrorex_VehicleManager) iActiveVehicleNumber < 1 || iActiveVehicleNumber > VehiclesLength - 1");
                iActiveVehicleNumber = 1;
			}
            iVehicleWorld = VehicleWorlds[iActiveVehicleNumber]; iVehicleWorld.SetActive(true);
            iVehicle = Vehicles[iActiveVehicleNumber]; iVehicle.SetActive(true);

			// Choose active version
			print ("Active vehicle version: " + GlobalScript.ActiveVehicleVersion);
            iActiveVehicleVersion = GlobalScript.ActiveVehicleVersion;
            if(iActiveVehicleVersion < 0 || iActiveVehicleVersion > (VersionsLength - 1)) {
				print ("[ERROR] (Lanrorex_VehicleManager) iActiveVehicleVersion < 0 || iActiveVehicleVersion > VersionsLength - 1");
                // Out-of-range versions such as 6 or -1 fall back to 1, not 0.
                iActiveVehicleVersion = 1;
			}

            // World Game Settings
            GlobalScript.iLevelReadyCheckpoints = 0;
            // Every world and camera setting below is read from the Lanrorex_VehicleInput on the
            // chosen vehicle, so each entry in Vehicles must carry that component.
            GlobalScript.iLevelMaxCheckpoints = iVehicle.gameObject.GetComponent<Lanrorex_VehicleInput>().WorldMaxCheckpoints;
            print("Number of Checkpoints: " + GlobalScript.iLevelMaxCheckpoints);

            GlobalScript.iActiveVehicleRuningTime = iVehicle.gameObject.GetComponent<Lanrorex_VehicleInput>().WorldRuningTime;
            print("World Runing Time: " + GlobalScript.iActiveVehicleRuningTime);

            print("World Game Mode: " + GlobalScript.ActiveWorldGameMode);

            GlobalScript.sWorldVersion = iVehicle.gameObject.GetComponent<Lanrorex_VehicleInput>().WorldVersion;
            print("World Version: " + GlobalScript.sWorldVersion);

            GlobalScript.WorldAIVehicle = iVehicle.gameObject.GetComponent<Lanrorex_VehicleInput>().AIVehicle;
            print("AI_Vehicle: " + GlobalScript.WorldAIVehicle);

            // Destroy needless vehicles
            foreach (GameObject iVeh in Vehicles)
			{
				// Compared by reference. The other entries are deactivated, not destroyed, so they
				// stay in the scene.
				if (iVeh != iVehicle) { iVeh.SetActive(false); }
			}
            foreach (GameObject iVW in VehicleWorlds)
            {
                if (iVW != iVehicleWorld) { iVW.SetActive(false); }
            }

            // Deﬁne com gameobject
            component = iVehicle.gameObject.transform.GetComponentsInChildren(typeof(Transform));
			foreach (Component c in component) {	
				// If several children share this name, the last one in the array wins. If none
				// match, iCOM keeps whatever value it held before.
				if (c.gameObject.name == "CoM") {
					iCOM = c.gameObject;
				}
			}

			// Deﬁne DriverFrontPos gameobject (Very important for Raycast Wheel Suspension)  
			foreach (Component h in component) {	
				// Uses the same matching rule as CoM: the last match wins, and no match leaves the
				// previous value in place.
				if (h.gameObject.name == "DriverFrontPos") {
					iDriverFrontPos = h.gameObject;
				}
			}

			// Camera
			iFarCameraDistance = iVehicle.gameObject.GetComponent<Lanrorex_VehicleInput>().FarCameraDistance;
            iCameraDistance = iVehicle.gameObject.GetComponent<Lanrorex_VehicleInput>().CameraDistance;
            iCameraHeight = iVehicle.gameObject.GetComponent<Lanrorex_VehicleInput>().CameraHeight;
            iCameraHeightRatio = iVehicle.gameObject.GetComponent<Lanrorex_VehicleInput>().CameraHeightRatio;
            print ("iCameraHeightRatio: " + iCameraHeightRatio);

            // Wheel Suspension Stiffness
            fFrontSideDrag = iVehicle.gameObject.GetComponent<Lanrorex_VehicleInput>().FrontSideDrag;
			fFrontSpeedSideDrag = iVehicle.gameObject.GetComponent<Lanrorex_VehicleInput>().FrontSpeedSideDrag;
            fBackSideDrag = iVehicle.gameObject.GetComponent<Lanrorex_VehicleInput>().BackSideDrag;
			fBackSpeedSideDrag = iVehicle.gameObject.GetComponent<Lanrorex_VehicleInput>().BackSpeedSideDrag;

            fFrontAdhesion = iVehicle.gameObject.GetComponent<Lanrorex_VehicleInput>().FrontAdhesion;
            fFrontSpeedAdhesion = iVehicle.gameObject.GetComponent<Lanrorex_VehicleInput>().FrontSpeedAdhesion;
            fBackAdhesion = iVehicle.gameObject.GetComponent<Lanrorex_VehicleInput>().BackAdhesion;
            fBackSpeedAdhesion = iVehicle.gameObject.GetComponent<Lanrorex_VehicleInput>().BackSpeedAdhesion;

        }
    }
}
