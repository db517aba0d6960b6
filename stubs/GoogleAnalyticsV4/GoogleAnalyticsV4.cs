// Stand-in for Google Analytics for Unity (GoogleAnalyticsV4): each call is logged.
using UnityEngine;

public class GoogleAnalyticsV4 : MonoBehaviour
{
	public void LogScreen(string title) { Debug.Log("[Analytics] screen " + title); }
}
