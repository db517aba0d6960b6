// Stand-in for the Google Analytics v4 plugin's GoogleAnalyticsV4 component: a call is logged,
// nothing is sent.
using UnityEngine;

public class GoogleAnalyticsV4 : MonoBehaviour
{
	public void LogScreen(string title) => Debug.Log("[GoogleAnalyticsV4] LogScreen " + title);
}
