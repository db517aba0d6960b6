/*
 * Moves a lift, and with it the vehicle and main camera, through a list of steps once a Vehicle
 * enters the trigger. Each MoveXYZW entry is a relative move when w is 0 or a rotation in degrees
 * when w is 1, and FixedUpdate consumes one entry at a time in fixed increments. While the list
 * runs, the Gate rises by up to GateUp. When the list is used up, the end sound plays and the Exit
 * object is lowered by ExitDown. bMoved keeps the lift from starting twice.
 */
using UnityEngine;

namespace Lanrorex 
{
public class Lanrorex_LiftMover : MonoBehaviour 
{
	public GameObject Lift;
    public GameObject Gate;
    public GameObject Exit;
    /// <summary>
    /// Remaining gate rise, spent at 0.01 per fixed step, so 0.68 takes about 68 steps.
    /// </summary>
    public float GateUp = 0.68f;
	/// <summary>
	/// Remaining exit drop, spent at 0.03 per fixed step, so 2 takes about 67 steps.
	/// </summary>
	public float ExitDown = 2f;
	private bool bExit;
	private GameObject Vehicle;
	public AudioClip StartSound;
	public AudioClip EndSound;
	/// <summary>
	/// Entries are counted down in place, so a finished entry holds zeros.
	/// </summary>
	public Vector4[] MoveXYZW;
	private bool bSwithON;
	private bool bMoved;
	/// <summary>
	/// Index of the entry being worked on; it passes the last index when the list is done.
	/// </summary>
	private int i;
	/// <summary>
	/// Takes the vehicle from Lanrorex_VehicleManager rather than from the collider, and starts the
	/// lift only when there is at least one entry.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if (bMoved == false && other.tag == "Vehicle")
		{
			Vehicle = Lanrorex_VehicleManager.iVehicle;
		}
		if (bMoved == false && other.tag == "Vehicle" && MoveXYZW.Length > 0 && Vehicle != null)
		{
		bSwithON = true;
		bMoved = true;
		if (StartSound != null)
		{
		AudioSource.PlayClipAtPoint(StartSound, transform.position);
		}
		}
		if (other.tag == "Vehicle")
        {
		print("Lift:OnTriggerEnter...");
		}
	}
	void OnTriggerExit(Collider other)
	{
		if (other.tag == "Vehicle")
        {
		print("Lift:OnTriggerExit...");
		}
	}
	
	/// <summary>
	/// Adds the offset to each object's localPosition; the vehicle and camera move only when both
	/// Vehicle and Gate are assigned.
	/// </summary>
	void NewPos(float x, float y, float z)
		{
		if (Lift != null)
		{
		Lift.transform.localPosition = new Vector3(Lift.transform.localPosition.x + x, Lift.transform.localPosition.y + y, Lift.transform.localPosition.z + z);
		}
		if (Vehicle != null && Gate != null)
		{
		Vehicle.transform.localPosition = new Vector3(Vehicle.transform.localPosition.x + x, Vehicle.transform.localPosition.y + y, Vehicle.transform.localPosition.z + z);
		}
		if (Vehicle != null && Gate != null)
		{
		Camera.main.transform.localPosition = new Vector3(Camera.main.transform.localPosition.x + x, Camera.main.transform.localPosition.y + y, Camera.main.transform.localPosition.z + z);
		}
		}
	
	/// <summary>
	/// Rotate defaults to local space, so the lift, vehicle and camera each turn about their own
	/// axes.
	/// </summary>
	void NewRot(float x, float y, float z)
	    {
		if (Lift != null)
		{
		Lift.transform.Rotate(new Vector3(x, y, z));
		}
		if (Vehicle != null && Gate != null)
		{
		Vehicle.transform.Rotate(new Vector3(x, y, z));
		}
		if (Vehicle != null && Gate != null)
		{
		Camera.main.transform.Rotate(new Vector3(x, y, z));
		}
		}
	
	void FixedUpdate () 
	{
		if (bSwithON == true)
		{
		if (i <= MoveXYZW.Length - 1)
		{
		// Translation advances 0.05 per axis per fixed step; x = 0.12 moves 0.05 twice, then the
		// 0.02 left over is dropped.
		if (MoveXYZW[i].w == 0f)
		{
		if (MoveXYZW[i].x >= 0.05f)
		{
		NewPos(0.05f, 0f, 0f);
		MoveXYZW[i].x = MoveXYZW[i].x - 0.05f;
		}
		if (MoveXYZW[i].y >= 0.05f)
		{
		NewPos(0f, 0.05f, 0f);
		MoveXYZW[i].y = MoveXYZW[i].y - 0.05f;
		}
		if (MoveXYZW[i].z >= 0.05f)
		{
		NewPos(0f, 0f, 0.05f);
		MoveXYZW[i].z = MoveXYZW[i].z - 0.05f;
		}
		// Remainders smaller than one step are zeroed, so a move rounds down to a multiple of
		// 0.05.
		if (MoveXYZW[i].x > 0 && MoveXYZW[i].x < 0.05f)
		{
		MoveXYZW[i].x = 0f;
		}
		if (MoveXYZW[i].y > 0f && MoveXYZW[i].y < 0.05f)
		{
		MoveXYZW[i].y = 0f;
		}
		if (MoveXYZW[i].z > 0f && MoveXYZW[i].z < 0.05f)
		{
		MoveXYZW[i].z = 0f;
		}
		if (MoveXYZW[i].x <= -0.05f)
		{
		NewPos(-0.05f, 0f, 0f);
		MoveXYZW[i].x = MoveXYZW[i].x + 0.05f;
		}
		if (MoveXYZW[i].y <= -0.05f)
		{
		NewPos(0f, -0.05f, 0f);
		MoveXYZW[i].y = MoveXYZW[i].y + 0.05f;
		}
		if (MoveXYZW[i].z <= -0.05f)
		{
		NewPos(0f, 0f, -0.05f);
		MoveXYZW[i].z = MoveXYZW[i].z + 0.05f;
		}
		if (MoveXYZW[i].x < 0 && MoveXYZW[i].x > -0.05f)
		{
		MoveXYZW[i].x = 0f;
		}
		if (MoveXYZW[i].y < 0f && MoveXYZW[i].y > -0.05f)
		{
		MoveXYZW[i].y = 0f;
		}
		if (MoveXYZW[i].z < 0f && MoveXYZW[i].z > -0.05f)
		{
		MoveXYZW[i].z = 0f;
		}
		}
		
		// Rotation advances 0.5 degrees per axis per fixed step, so y = 90 takes 180 steps; only w
		// values of exactly 0 or 1 reduce an entry.
		if (MoveXYZW[i].w == 1f)
		{
		if (MoveXYZW[i].x >= 0.5f)
		{
		NewRot(0.5f, 0f, 0f);
		MoveXYZW[i].x = MoveXYZW[i].x - 0.5f;
		}
		if (MoveXYZW[i].y >= 0.5f)
		{
		NewRot(0f, 0.5f, 0f);
		MoveXYZW[i].y = MoveXYZW[i].y - 0.5f;
		}
		if (MoveXYZW[i].z >= 0.5f)
		{
		NewRot(0f, 0f, 0.5f);
		MoveXYZW[i].z = MoveXYZW[i].z - 0.5f;
		}
		if (MoveXYZW[i].x > 0 && MoveXYZW[i].x < 0.5f)
		{
		MoveXYZW[i].x = 0f;
		}
		if (MoveXYZW[i].y > 0f && MoveXYZW[i].y < 0.5f)
		{
		MoveXYZW[i].y = 0f;
		}
		if (MoveXYZW[i].z > 0f && MoveXYZW[i].z < 0.5f)
		{
		MoveXYZW[i].z = 0f;
		}
		if (MoveXYZW[i].x <= -0.5f)
		{
		NewRot(-0.5f, 0f, 0f);
		MoveXYZW[i].x = MoveXYZW[i].x + 0.5f;
		}
		if (MoveXYZW[i].y <= -0.5f)
		{
		NewRot(0f, -0.5f, 0f);
		MoveXYZW[i].y = MoveXYZW[i].y + 0.5f;
		}
		if (MoveXYZW[i].z <= -0.5f)
		{
		NewRot(0f, 0f, -0.5f);
		MoveXYZW[i].z = MoveXYZW[i].z + 0.5f;
		}
		if (MoveXYZW[i].x < 0 && MoveXYZW[i].x > -0.5f)
		{
		MoveXYZW[i].x = 0f;
		}
		if (MoveXYZW[i].y < 0f && MoveXYZW[i].y > -0.5f)
		{
		MoveXYZW[i].y = 0f;
		}
		if (MoveXYZW[i].z < 0f && MoveXYZW[i].z > -0.5f)
		{
		MoveXYZW[i].z = 0f;
		}
		}
		
		// An entry is finished once all three axes are zero; the start sound then plays again for
		// the next entry, if there is one.
		if (MoveXYZW[i].x == 0f && MoveXYZW[i].y == 0f && MoveXYZW[i].z == 0f)
		{
		i++;
		if (StartSound != null && i <= MoveXYZW.Length - 1)
		{
		AudioSource.PlayClipAtPoint(StartSound, transform.position);
		}
		}
		}
		else
		{
		// List exhausted: stop the sequence and begin lowering the exit.
		bSwithON = false;
		bExit = true;
		if (EndSound != null)
		{
		AudioSource.PlayClipAtPoint(EndSound, transform.position);
		}
		}
		// The gate rises only while the sequence runs, so a sequence shorter than the rise leaves
		// it partly raised.
		if (GateUp > 0f && Gate != null)
		{
		Gate.transform.localPosition = new Vector3(Gate.transform.localPosition.x, Gate.transform.localPosition.y + 0.01f, Gate.transform.localPosition.z);
		GateUp = GateUp - 0.01f;
		}
		}
		// The exit drops 0.03 per fixed step until ExitDown is used up; without an Exit object the
		// lowering is cancelled.
		if (bExit == true && ExitDown > 0f)
		{
		if(Exit != null)
		{
		Exit.transform.localPosition = new Vector3(Exit.transform.localPosition.x, Exit.transform.localPosition.y - 0.03f, Exit.transform.localPosition.z);
		ExitDown = ExitDown - 0.03f;
		}
		else
		{
		bExit = false;
		}
		}
	}
}
}
