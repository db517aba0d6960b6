/*
 * Moves a lift platform, the vehicle riding it and the main camera through a list of segments once
 * a Vehicle-tagged collider enters this trigger. Each FixedUpdate takes one fixed step from the
 * current MoveXYZW entry, either a 0.05-unit move or a 0.5-degree rotation per axis, and subtracts
 * it from the entry until all three axes are zero, then goes on to the next entry. While the
 * sequence runs, the gate rises in 0.01 steps until GateUp is used up. After the last entry, the
 * exit is lowered in 0.03 steps until ExitDown is used up. Leaving the trigger stops the sequence,
 * and because bMoved is never cleared, entering again does not restart it.
 */
using UnityEngine;
								
public class Lanrorex_LiftMover : MonoBehaviour {
	[Header("Lift")]
	public GameObject Lift;
	public GameObject Gate;
	/// <summary>
	/// Remaining rise of the gate, reduced by 0.01 per running FixedUpdate, so 0.68 gives about 68
	/// steps.
	/// </summary>
	public float GateUp = 0.68f;
	public GameObject Exit;
	/// <summary>
	/// Remaining drop of the exit, reduced by 0.03 per FixedUpdate after the sequence ends, so 2.0
	/// takes about 67 steps.
	/// </summary>
	public float ExitDown = 2.0f;
	bool bExit;
	
	[Header("Vehicle")]
	public GameObject Vehicle;
	
	[Header("Sound")]
	public AudioClip StartSound;
	public AudioClip EndSound;
	
	[Header("Move XYZ. [Move:W=0] [Rotate:W=1]")]
	public Vector4[] MoveXYZW;
	
	/// <summary>
	/// True while segments are being played; cleared by leaving the trigger or by finishing.
	/// </summary>
	bool bSwithON;
	bool bMoved;
	/// <summary>
	/// Index of the MoveXYZW entry being played.
	/// </summary>
	int i;	
	
	void OnTriggerEnter(Collider other) {
		// Starts only once, and only when there are segments and a vehicle to carry.
		if (bMoved==false && other.tag=="Vehicle" && MoveXYZW.Length>0 && Vehicle!=null) {
			bSwithON = true; bMoved = true;
			if(StartSound != null) { AudioSource.PlayClipAtPoint(StartSound, transform.position); }	
		}
		if (other.tag=="Vehicle") { print("Lift:OnTriggerEnter...");}
	}	
	
	void OnTriggerExit(Collider other) {
		if (other.tag=="Vehicle") { bSwithON = false; print("Lift:OnTriggerExit...");}
	}
	
	/// <summary>
	/// Adds the same offset to the local positions of lift, vehicle and main camera so they travel
	/// together; the camera follows only when a vehicle is set.
	/// </summary>
	void NewPos(float x, float y, float z) {
		if(Lift!=null) {
			Lift.transform.localPosition = new Vector3(Lift.transform.localPosition.x + x, Lift.transform.localPosition.y + y, Lift.transform.localPosition.z + z);
		}	
		if(Vehicle!=null) {
			Vehicle.transform.localPosition = new Vector3(Vehicle.transform.localPosition.x + x, Vehicle.transform.localPosition.y + y, Vehicle.transform.localPosition.z + z);
		}
		
		if(Vehicle!=null) {
			Camera.main.transform.localPosition = new Vector3(Camera.main.transform.localPosition.x + x, Camera.main.transform.localPosition.y + y, Camera.main.transform.localPosition.z + z);			
		}
	}
	
	/// <summary>
	/// Applies the same Euler rotation to lift, vehicle and camera, each about its own pivot.
	/// </summary>
	void NewRot(float x, float y, float z) {
		if(Lift!=null) {		
			Lift.transform.Rotate(new Vector3(x, y, z));
		}
		
		if(Vehicle!=null) {				
			Vehicle.transform.Rotate(new Vector3(x, y, z));			
		}
		
		if(Vehicle!=null) {
			Camera.main.transform.Rotate(new Vector3(x, y, z));
		}		
	}
	
	void FixedUpdate () {
		
		
		if (bSwithON == true) {			
			if(i<=MoveXYZW.Length-1) {
				if(MoveXYZW[i].w == 0) {
					// Positive amounts go down by one 0.05 step per axis per call, so x = 0.12
					// moves 0.05 twice and the 0.02 left over is zeroed below without moving.
					if(MoveXYZW[i].x >= 0.05f) { NewPos(+0.05f, 0, 0); MoveXYZW[i].x-=0.05f; }
					if(MoveXYZW[i].y >= 0.05f) { NewPos(0, +0.05f, 0); MoveXYZW[i].y-=0.05f; }
					if(MoveXYZW[i].z >= 0.05f) { NewPos(0, 0, +0.05f); MoveXYZW[i].z-=0.05f; }
					
					// Drops any leftover smaller than one step so the axis can reach exactly zero;
					// travel is thus rounded down to whole steps.
					if(MoveXYZW[i].x > 0 && MoveXYZW[i].x < 0.05f) {MoveXYZW[i].x = 0;}
					if(MoveXYZW[i].y > 0 && MoveXYZW[i].y < 0.05f) {MoveXYZW[i].y = 0;}
					if(MoveXYZW[i].z > 0 && MoveXYZW[i].z < 0.05f) {MoveXYZW[i].z = 0;}					
					
					// Negative amounts mirror the positive case, using -0.05 steps.
					if(MoveXYZW[i].x <= -0.05f) { NewPos(-0.05f, 0, 0); MoveXYZW[i].x+=0.05f; }
					if(MoveXYZW[i].y <= -0.05f) { NewPos(0, -0.05f, 0); MoveXYZW[i].y+=0.05f; }
					if(MoveXYZW[i].z <= -0.05f) { NewPos(0, 0, -0.05f); MoveXYZW[i].z+=0.05f; }					
					
					if(MoveXYZW[i].x < 0 && MoveXYZW[i].x> -0.05f) {MoveXYZW[i].x = 0;}
					if(MoveXYZW[i].y < 0 && MoveXYZW[i].y> -0.05f) {MoveXYZW[i].y = 0;}
					if(MoveXYZW[i].z < 0 && MoveXYZW[i].z> -0.05f) {MoveXYZW[i].z = 0;}					
				}
				if(MoveXYZW[i].w == 1) {
					// Rotations use 0.5-degree steps with the same rounding, so y = 90 takes 180
					// calls.
					if(MoveXYZW[i].x >= 0.5f) { NewRot(+0.5f, 0, 0); MoveXYZW[i].x-=0.5f; }			
					if(MoveXYZW[i].y >= 0.5f) { NewRot(0, +0.5f, 0); MoveXYZW[i].y-=0.5f; }
					if(MoveXYZW[i].z >= 0.5f) { NewRot(0, 0, +0.5f); MoveXYZW[i].z-=0.5f; }
					
					if(MoveXYZW[i].x > 0 && MoveXYZW[i].x < 0.5f) {MoveXYZW[i].x = 0;}
					if(MoveXYZW[i].y > 0 && MoveXYZW[i].y < 0.5f) {MoveXYZW[i].y = 0;}
					if(MoveXYZW[i].z > 0 && MoveXYZW[i].z < 0.5f) {MoveXYZW[i].z = 0;}					
					
					if(MoveXYZW[i].x <= -0.5f) { NewRot(-0.5f, 0, 0); MoveXYZW[i].x+=0.5f; }			
					if(MoveXYZW[i].y <= -0.5f) { NewRot(0, -0.5f, 0); MoveXYZW[i].y+=0.5f; }					
					if(MoveXYZW[i].z <= -0.5f) { NewRot(0, 0, -0.5f); MoveXYZW[i].z+=0.5f; }					
					
					if(MoveXYZW[i].x < 0 && MoveXYZW[i].x> -0.5f) {MoveXYZW[i].x = 0;}
					if(MoveXYZW[i].y < 0 && MoveXYZW[i].y> -0.5f) {MoveXYZW[i].y = 0;}
					if(MoveXYZW[i].z < 0 && MoveXYZW[i].z> -0.5f) {MoveXYZW[i].z = 0;}					
				}
				
				// The next entry starts only when all three axes are zero; the start sound plays
				// again for each entry after the first.
				if(MoveXYZW[i].x==0 && MoveXYZW[i].y==0 && MoveXYZW[i].z==0) {
					i++; 					
					if(StartSound != null && i<=MoveXYZW.Length-1) { AudioSource.PlayClipAtPoint(StartSound, transform.position); }					
				}
			} else {
				// Past the last entry, the sequence stops, exit lowering begins, and the end sound
				// plays once because bSwithON is cleared here.
				bSwithON = false;
				bExit = true;
				if(EndSound != null) { AudioSource.PlayClipAtPoint(EndSound, transform.position); }
			}

			// The gate rises only while segments play, so leaving the trigger also halts it.
			if(GateUp>0 && Gate!=null) {
				Gate.transform.localPosition = new Vector3(Gate.transform.localPosition.x, Gate.transform.localPosition.y + 0.01f, Gate.transform.localPosition.z);				
				GateUp -= 0.01f;
			}
	
		}
		
		// Checked outside the bSwithON block so the exit keeps lowering after the sequence has
		// stopped.
		if(bExit==true) {
			if(ExitDown > 0) {
				if(Exit!=null) {
					Exit.transform.localPosition = new Vector3(Exit.transform.localPosition.x, Exit.transform.localPosition.y -0.03f, Exit.transform.localPosition.z);				
					ExitDown -= 0.03f;
				} else {
					bExit = false;
				}
			} 
		}
	}
}
