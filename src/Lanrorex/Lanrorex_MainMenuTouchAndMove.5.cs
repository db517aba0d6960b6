using UnityEngine;

namespace Lanrorex
{
	public partial class Lanrorex_MainMenuTouchAndMove : MonoBehaviour
	{
		/// <summary>
		/// Puts a level's tile and padlock in the strip. The padlock is hidden once the previous
		/// level's key is stored; the touch code reads its renderer as the locked flag.
		/// </summary>
		void SetupGameObject(ref GameObject iLevel, string sLevel, ref GameObject iLevel_padlock, string sLevel_padlock, string sPrevLevel)
		{
			iLevel = GameObject.Find(sLevel);
			iMoveableGameObjets.SetValue(iLevel, mdb++);

			iLevel_padlock = GameObject.Find(sLevel_padlock);
			iMoveableGameObjets.SetValue(iLevel_padlock, mdb++);

			if (PlayerPrefs.HasKey(sPrevLevel))
			{
				iLevel_padlock.gameObject.GetComponent<Renderer>().enabled = false;
			}
		}

		/// <summary>
		/// A touch beginning on a level lets the strip move; an unlocked level shows pressed.
		/// </summary>
		void TouchTest(ref GameObject touch, ref GameObject iLevel, ref GameObject iLevel_padlock)
		{
			if (touch == iLevel)
			{
				if (!iLevel_padlock.gameObject.GetComponent<Renderer>().enabled)
				{
					iLevel.transform.localScale = vButtonPressedSize;
				}

				bCanMove = true;
			}
		}

		/// <summary>
		/// A tap released on an unlocked level starts it as level 1 does, with its own map,
		/// world, car, colour and mode. On a locked level the padlock grows instead.
		/// </summary>
		void Touching(ref GameObject touch, ref GameObject iLevel, string sLevel, ref GameObject iLevel_padlock,
			string sMap, int iWorldNumber, int iVehicle, int iVehicleColor, e.GameMods eGameMode)
		{
			if (touch == iLevel)
			{
				if (!iLevel_padlock.gameObject.GetComponent<Renderer>().enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
				{
					playClickSound();
					GUI_Loading_Text();

					PlayerPrefs.SetFloat("Menu_fScrollX", GlobalScript.fScrollX);
					PlayerPrefs.Save();

					GlobalScript.LoadingLevel = sLevel;
					GlobalScript.LoadingMap = sMap;
					GlobalScript.ActiveWorldNumber = iWorldNumber;
					GlobalScript.ActiveVehicleNumber = iVehicle;
					GlobalScript.ActiveVehicleVersion = iVehicleColor;
					GlobalScript.ActiveWorldGameMode = eGameMode;

					Application.LoadLevel(GlobalScript.LoadingMap);
				}
				else
				{
					iLevel_padlock.transform.localScale = vPadlockBigSize;
				}
			}
		}

		/// <summary>
		/// With no finger down a level returns to its size and a grown padlock shrinks back.
		/// </summary>
		void GameObjectNotTouching(ref GameObject iLevel, ref GameObject iLevel_padlock)
		{
			iLevel.transform.localScale = vButtonOriginalSize;

			if (iLevel_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}
		}

		/// <summary>
		/// The loading overlay of level 1: the first grass on the very first launch, else the usual.
		/// </summary>
		void GUI_Loading_Text_FirstLaunch()
		{
			bool bFirstLaunch = !PlayerPrefs.HasKey("iFirstLaunch");
			PlayerPrefs.SetInt("iFirstLaunch", 1);

			GUI_Loading_Text();
			iLoadingGrass.gameObject.GetComponent<Renderer>().enabled = !bFirstLaunch;
			iLoadingFirstGrass.gameObject.GetComponent<Renderer>().enabled = bFirstLaunch;
		}

		/// <summary>
		/// Shows the loading overlay and hides the GUI and the music button until FixedUpdate
		/// takes the overlay off.
		/// </summary>
		void GUI_Loading_Text()
		{
			iLoadingGrass.gameObject.GetComponent<Renderer>().enabled = true;
			iWindowBackground.gameObject.GetComponent<Renderer>().enabled = true;

			iGUI.gameObject.SetActive(false);

			iButtonSoundON.GetComponent<GUITexture>().enabled = false;
			iButtonSoundOFF.GetComponent<GUITexture>().enabled = false;
			iMusicText.GetComponent<GUIText>().enabled = false;

			bLoadingText = true;
		}

		void GUI_Loading_Text_OFF()
		{
			iLoadingFirstGrass.gameObject.GetComponent<Renderer>().enabled = false;
			iLoadingGrass.gameObject.GetComponent<Renderer>().enabled = false;
			iWindowBackground.gameObject.GetComponent<Renderer>().enabled = false;

			iGUI.gameObject.SetActive(true);

			// Only the icon of the music's state comes back.
			iButtonSoundON.GetComponent<GUITexture>().enabled = GlobalScript.bMusicON;
			iButtonSoundOFF.GetComponent<GUITexture>().enabled = !GlobalScript.bMusicON;
			iMusicText.GetComponent<GUIText>().enabled = true;

			bLoadingText = false;
		}

		/// <summary>
		/// Music off always means volume 0.
		/// </summary>
		void SetMusicVolume(float volume)
		{
			if (!GlobalScript.bMusicON)
				volume = 0;

			if (Music)
			{
				Music.GetComponent<AudioSource>().volume = volume;
			}
		}

		/// <summary>
		/// A random click from clickSounds, unless the music is off.
		/// </summary>
		public void playClickSound()
		{
			if (!GlobalScript.bMusicON)
				return;

			if (clickSounds.Length < 1)
			{
				print("There is no click sound...");
			}
			else
			{
				AudioSource.PlayClipAtPoint(clickSounds[Random.Range(0, clickSounds.Length)], new Vector3(0, 0, 0));
			}

			SetMusicVolume(loud);
		}
	}
}
