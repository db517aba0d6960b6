// Stand-in for the DisplayMetricsAndroid helper, which reads the phone's screen density: here it
// gives the stand-in screen's dots per inch.
using UnityEngine;

public static class DisplayMetricsAndroid
{
	public static float YDPI => Screen.dpi;
}
