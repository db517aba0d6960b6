/*
 * Times out the main-menu loading text and prepares menu state at startup. FixedUpdate runs a
 * timer while the loading text is shown and hides the text once the wait passes. Awake resets
 * touch state, sizes a screen-based divider, sets music volume from the unlock flag, and once per
 * install clears old level records and flags each level as new.
 */
using UnityEngine;

namespace Lanrorex
{
    public partial class Lanrorex_MainMenuTouchAndMove : MonoBehaviour
    {
        void FixedUpdate()
        {
            if (bLoadingText)
            {
                // Resetting startTime on every tick while the ad is up means the countdown only
                // starts after the ad closes.
                if (GlobalScript.bAdMobInterstitialAdVisible)
                    startTime = Time.time;

                if (GlobalScript.bUnlockScript)
                    fWaitTime = 2.3f;
                else
                    fWaitTime = 2.1f;

                // The wait is 2.3 s after an unlock and 2.1 s otherwise.
                if (Time.time - startTime > fWaitTime)
                {
                    startTime = Time.time;
                    // Clearing the flag here means later loading texts use the 2.1 s wait.
                    GlobalScript.bUnlockScript = false;
                    GUI_Loading_Text_OFF();
                }
            }
        }

        void Awake()
        {
            iMoveableGameObjets = new GameObject[iNumOfMoveables];

            bCanMove = false;
            bMoved = false;
            bTouching = false;

            // At width 1024 this gives 40; at 1924 it gives 30. Wider screens get smaller values.
            fScreenDividerX = 40.0f - (Screen.width - 1024.0f) / 90.0f; //Just doing 20 does not fit about every device

            //To fix fScreenDiverX just a little more!
            if (Screen.dpi > 50.0f && Screen.dpi < 300.0f && Screen.width == 1280)
                fScreenDividerX = fScreenDividerX - (18.0f * (Screen.dpi / 320.0f));

            Debug.Log("Screen.width: " + Screen.width);
            Debug.Log("Screen.height: " + Screen.height);
            Debug.Log("Screen.dpi: " + Screen.dpi);

            Music = GameObject.Find("Music");
            if (GlobalScript.bUnlockScript)
                SetMusicVolume(silent);
            else
                SetMusicVolume(loud);

            // The key is a one-time marker, so the cleanup below runs only on the first launch
            // that lacks it.
            if (!PlayerPrefs.HasKey("v345"))
            {
                PlayerPrefs.SetInt("v345", 1);

                // Each index is tried with two zeros, one zero and no padding, so a key like
                // "Level_0012" also matches for i = 12.
                for (i = 1; i <= 500; i++)
                {
                    //When upgrading the code, sometimes old and unused levelx get left over --> That is what the code down below deletes!!
                    if (PlayerPrefs.HasKey("Level_00" + i)) { PlayerPrefs.DeleteKey("Level_00" + i); }
                    if (PlayerPrefs.HasKey("Level_0" + i)) { PlayerPrefs.DeleteKey("Level_0" + i); }
                    if (PlayerPrefs.HasKey("Level_" + i)) { PlayerPrefs.DeleteKey("Level_" + i); }

                    if (PlayerPrefs.HasKey("fTimeLevel_00" + i)) { PlayerPrefs.DeleteKey("fTimeLevel_00" + i); }
                    if (PlayerPrefs.HasKey("fTimeLevel_0" + i)) { PlayerPrefs.DeleteKey("fTimeLevel_0" + i); }
                    if (PlayerPrefs.HasKey("fTimeLevel_" + i)) { PlayerPrefs.DeleteKey("fTimeLevel_" + i); }

                    if (PlayerPrefs.HasKey("fRankLevel_00" + i)) { PlayerPrefs.DeleteKey("fRankLevel_00" + i); }
                    if (PlayerPrefs.HasKey("fRankLevel_0" + i)) { PlayerPrefs.DeleteKey("fRankLevel_0" + i); }
                    if (PlayerPrefs.HasKey("fRankLevel_" + i)) { PlayerPrefs.DeleteKey("fRankLevel_" + i); }

                    if (PlayerPrefs.HasKey("Level_00" + i + "_checkmark")) { PlayerPrefs.DeleteKey("Level_00" + i + "_checkmark"); }
                    if (PlayerPrefs.HasKey("Level_0" + i + "_checkmark")) { PlayerPrefs.DeleteKey("Level_0" + i + "_checkmark"); }
                    if (PlayerPrefs.HasKey("Level_" + i + "_checkmark")) { PlayerPrefs.DeleteKey("Level_" + i + "_checkmark"); }

                    string sTemp = i.ToString();
                    sTemp = "00" + sTemp;
                    // This pads to three digits: 7 becomes "007", and 42 becomes "0042", trimmed
                    // to "042".
                    sTemp = sTemp.Substring(sTemp.Length - 3);
                    PlayerPrefs.SetInt("Level_" + sTemp + "_new", 1);
                }
                // Save writes the marker and all the changes to disk right away.
                PlayerPrefs.Save();
            }
        }
    }
}
