/*
 * On each F9 press, increments the counter past existing screenshotN.png files, then captures the
 * screen to that first unused name.
 */
using System.IO;
using UnityEngine;

public class TakeScreenshot : MonoBehaviour {

	int screenshotCount = 0;

	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown ("f9")) 
		{
			do
			{
				screenshotCount++;

                } while (System.IO.File.Exists("screenshot" + screenshotCount + ".png"));

				ScreenCapture.CaptureScreenshot ("screenshot" + screenshotCount + ".png");


		}
	}
}
