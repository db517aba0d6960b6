/*
 * Drives a horizontally scrolling level-select menu by polling touches each frame. A touch that
 * begins is raycast into the scene to give press feedback on levels and buttons, and may toggle
 * the music button. A moving touch drags every object in iMoveableGameObjets and adds the same
 * offset to fScrollX, which is mirrored into GlobalScript.fScrollX. A released touch that never
 * passed the drag threshold is raycast again at the release point and launches the tapped level,
 * opens the buy or unlock scene, or quits. While no touch is held, highlights are reset, the
 * scroll springs back toward the range fScrollMinX to 5 and coasts on a decaying speed. A pending
 * interstitial request is then served by at most one ad provider.
 */
using UnityEngine;
using System;
using Prime31;
using UnityEngine.Advertisements;
using static Lanrorex.e;

namespace Lanrorex
{
	public partial class Lanrorex_MainMenuTouchAndMove : MonoBehaviour {

		/// <summary>
		/// Unity calls Update once per frame. The touch loop, the idle block and the ad block all
		/// run in that order in the same call, so flags the loop sets (bTouching, bMoved, bCanMove)
		/// decide what the idle block does a few statements later.
		/// </summary>
		void Update() 
		{
			// The counter i is declared outside this method, not as a local. The condition
			// re-checks GlobalScript.bCBIisShowing before every touch, so while that flag is true
			// no touch phase is handled, and bTouching keeps whatever value it had from an earlier
			// frame. With several fingers down, each one runs through the same branches in index
			// order and shares the same fields.
			for (i = 0; i < Input.touchCount && !GlobalScript.bCBIisShowing; i++)
			{
				// A touch in the Stationary phase matches none of the three branches, so a finger
				// held still changes nothing and bTouching stays true from the frame it began or
				// last moved.
				if (Input.GetTouch(i).phase == TouchPhase.Began)
				{
					// Zeroing fSpeedX stops any coasting left from the previous release, because
					// the idle block scrolls by fSpeedX/40 every frame until a new touch resets
					// it.
					fSpeedX = 0.0f;

					// GUITexture.HitTest works in screen pixels, so the music button is tested
					// against the raw touch position without a raycast. This test runs before the
					// scene raycast, and a hit here does not stop the raycast below from also
					// running.
					if (iButtonSoundON.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position))
					{
						// The music state lives in GlobalScript, so the toggle is seen by any
						// other code that reads GlobalScript.bMusicON, not just this menu.
						GlobalScript.bMusicON = !GlobalScript.bMusicON;

						// Both textures are hidden first and then exactly one is shown again,
						// which keeps the visible icon matched to bMusicON even if both had been
						// enabled before.
						iButtonSoundON.GetComponent<GUITexture>().enabled = false;
						iButtonSoundOFF.GetComponent<GUITexture>().enabled = false;

						// Two separate if statements stand in for an if/else; bMusicON does not
						// change between them, so exactly one of the two runs.
						if (GlobalScript.bMusicON == true)
						{
							iButtonSoundON.GetComponent<GUITexture>().enabled = true;
						}
						if (GlobalScript.bMusicON == false)
						{
							iButtonSoundOFF.GetComponent<GUITexture>().enabled = true;
						}
					}
					
					// The volume is set to loud on every touch that begins, whether or not it hit
					// the music button, and again on every Moved and Ended touch below.
					SetMusicVolume(loud);

					// Setting bTouching here makes the idle block at the end of this same Update
					// skip, so the press highlight applied below is not undone in the same frame.
					bTouching = true;
					
					// PositionX keeps the x coordinate where the touch started. The Moved branch
					// measures the total horizontal travel from this value, not from the previous
					// frame, to decide whether the gesture has become a drag.
					PositionX = Input.GetTouch(i).position.x;
					
					// The ray runs from the main camera through the touch point. The RaycastHit
					// assigned on the next line is replaced by the out parameter of
					// Physics.Raycast, so its initial value is never read.
					iRay = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
					iRaycastHit = new RaycastHit();

					// Only the x component of vPrevPos is read later; the fixed z of 10 and the y
					// value are stored but play no part in the scroll delta.
					Vector2 v2 = Input.GetTouch(i).position;
					Vector3		fv3 = new Vector3(v2.x, v2.y, 10.0f);
					// vPrevPos is seeded at the start point so that the first Moved frame computes
					// its delta from where the finger landed rather than from a position left over
					// from an earlier gesture.
					vPrevPos = new Vector3(fv3.x, fv3.y, fv3.z);

					// Physics.Raycast only reports colliders, so a touch on empty space leaves
					// every level and button un-highlighted and bCanMove unchanged by this branch.
					if (Physics.Raycast(iRay, out iRaycastHit)) 
					{
						// Every comparison below is reference equality between this object and a
						// stored field, so a level or button is only recognised when the raycast
						// reports that very GameObject.
						GameObject iGameObject = iRaycastHit.transform.gameObject;

						// Level 1 is handled inline rather than through TouchTest and has no
						// padlock argument. Touching it scales it to vButtonPressedSize and sets
						// bCanMove, which the Moved branch requires before it will drag the menu.
						// The idle block later restores vButtonOriginalSize.
						if (iGameObject == iLevel_001)
						{
							iLevel_001.transform.localScale = vButtonPressedSize;
							bCanMove = true;
						}
						// TouchTest runs for every level from 2 to 500, 499 calls in level order,
						// on every touch that begins and hits anything at all. Each call gets the
						// hit object together with one level object and its padlock object, all
						// passed by reference, so the per-level press response for those levels is
						// decided inside TouchTest.
						TouchTest(ref iGameObject, ref iLevel_002, ref iLevel_002_padlock);
						TouchTest(ref iGameObject, ref iLevel_003, ref iLevel_003_padlock);
						TouchTest(ref iGameObject, ref iLevel_004, ref iLevel_004_padlock);
						TouchTest(ref iGameObject, ref iLevel_005, ref iLevel_005_padlock);
						TouchTest(ref iGameObject, ref iLevel_006, ref iLevel_006_padlock);
						TouchTest(ref iGameObject, ref iLevel_007, ref iLevel_007_padlock);
						TouchTest(ref iGameObject, ref iLevel_008, ref iLevel_008_padlock);
						TouchTest(ref iGameObject, ref iLevel_009, ref iLevel_009_padlock);
						TouchTest(ref iGameObject, ref iLevel_010, ref iLevel_010_padlock);
						TouchTest(ref iGameObject, ref iLevel_011, ref iLevel_011_padlock);
						TouchTest(ref iGameObject, ref iLevel_012, ref iLevel_012_padlock);
						TouchTest(ref iGameObject, ref iLevel_013, ref iLevel_013_padlock);
						TouchTest(ref iGameObject, ref iLevel_014, ref iLevel_014_padlock);
						TouchTest(ref iGameObject, ref iLevel_015, ref iLevel_015_padlock);
						TouchTest(ref iGameObject, ref iLevel_016, ref iLevel_016_padlock);
						TouchTest(ref iGameObject, ref iLevel_017, ref iLevel_017_padlock);
						TouchTest(ref iGameObject, ref iLevel_018, ref iLevel_018_padlock);
						TouchTest(ref iGameObject, ref iLevel_019, ref iLevel_019_padlock);
						TouchTest(ref iGameObject, ref iLevel_020, ref iLevel_020_padlock);
						TouchTest(ref iGameObject, ref iLevel_021, ref iLevel_021_padlock);
						TouchTest(ref iGameObject, ref iLevel_022, ref iLevel_022_padlock);
						TouchTest(ref iGameObject, ref iLevel_023, ref iLevel_023_padlock);
						TouchTest(ref iGameObject, ref iLevel_024, ref iLevel_024_padlock);
						TouchTest(ref iGameObject, ref iLevel_025, ref iLevel_025_padlock);
						TouchTest(ref iGameObject, ref iLevel_026, ref iLevel_026_padlock);
						TouchTest(ref iGameObject, ref iLevel_027, ref iLevel_027_padlock);
						TouchTest(ref iGameObject, ref iLevel_028, ref iLevel_028_padlock);
						TouchTest(ref iGameObject, ref iLevel_029, ref iLevel_029_padlock);
						TouchTest(ref iGameObject, ref iLevel_030, ref iLevel_030_padlock);
						TouchTest(ref iGameObject, ref iLevel_031, ref iLevel_031_padlock);
						TouchTest(ref iGameObject, ref iLevel_032, ref iLevel_032_padlock);
						TouchTest(ref iGameObject, ref iLevel_033, ref iLevel_033_padlock);
						TouchTest(ref iGameObject, ref iLevel_034, ref iLevel_034_padlock);
						TouchTest(ref iGameObject, ref iLevel_035, ref iLevel_035_padlock);
						TouchTest(ref iGameObject, ref iLevel_036, ref iLevel_036_padlock);
						TouchTest(ref iGameObject, ref iLevel_037, ref iLevel_037_padlock);
						TouchTest(ref iGameObject, ref iLevel_038, ref iLevel_038_padlock);
						TouchTest(ref iGameObject, ref iLevel_039, ref iLevel_039_padlock);
						TouchTest(ref iGameObject, ref iLevel_040, ref iLevel_040_padlock);
						TouchTest(ref iGameObject, ref iLevel_041, ref iLevel_041_padlock);
						TouchTest(ref iGameObject, ref iLevel_042, ref iLevel_042_padlock);
						TouchTest(ref iGameObject, ref iLevel_043, ref iLevel_043_padlock);
						TouchTest(ref iGameObject, ref iLevel_044, ref iLevel_044_padlock);
						TouchTest(ref iGameObject, ref iLevel_045, ref iLevel_045_padlock);
						TouchTest(ref iGameObject, ref iLevel_046, ref iLevel_046_padlock);
						TouchTest(ref iGameObject, ref iLevel_047, ref iLevel_047_padlock);
						TouchTest(ref iGameObject, ref iLevel_048, ref iLevel_048_padlock);
						TouchTest(ref iGameObject, ref iLevel_049, ref iLevel_049_padlock);
						TouchTest(ref iGameObject, ref iLevel_050, ref iLevel_050_padlock);
						TouchTest(ref iGameObject, ref iLevel_051, ref iLevel_051_padlock);
						TouchTest(ref iGameObject, ref iLevel_052, ref iLevel_052_padlock);
						TouchTest(ref iGameObject, ref iLevel_053, ref iLevel_053_padlock);
						TouchTest(ref iGameObject, ref iLevel_054, ref iLevel_054_padlock);
						TouchTest(ref iGameObject, ref iLevel_055, ref iLevel_055_padlock);
						TouchTest(ref iGameObject, ref iLevel_056, ref iLevel_056_padlock);
						TouchTest(ref iGameObject, ref iLevel_057, ref iLevel_057_padlock);
						TouchTest(ref iGameObject, ref iLevel_058, ref iLevel_058_padlock);
						TouchTest(ref iGameObject, ref iLevel_059, ref iLevel_059_padlock);
						TouchTest(ref iGameObject, ref iLevel_060, ref iLevel_060_padlock);
						TouchTest(ref iGameObject, ref iLevel_061, ref iLevel_061_padlock);
						TouchTest(ref iGameObject, ref iLevel_062, ref iLevel_062_padlock);
						TouchTest(ref iGameObject, ref iLevel_063, ref iLevel_063_padlock);
						TouchTest(ref iGameObject, ref iLevel_064, ref iLevel_064_padlock);
						TouchTest(ref iGameObject, ref iLevel_065, ref iLevel_065_padlock);
						TouchTest(ref iGameObject, ref iLevel_066, ref iLevel_066_padlock);
						TouchTest(ref iGameObject, ref iLevel_067, ref iLevel_067_padlock);
						TouchTest(ref iGameObject, ref iLevel_068, ref iLevel_068_padlock);
						TouchTest(ref iGameObject, ref iLevel_069, ref iLevel_069_padlock);
						TouchTest(ref iGameObject, ref iLevel_070, ref iLevel_070_padlock);
						TouchTest(ref iGameObject, ref iLevel_071, ref iLevel_071_padlock);
						TouchTest(ref iGameObject, ref iLevel_072, ref iLevel_072_padlock);
						TouchTest(ref iGameObject, ref iLevel_073, ref iLevel_073_padlock);
						TouchTest(ref iGameObject, ref iLevel_074, ref iLevel_074_padlock);
						TouchTest(ref iGameObject, ref iLevel_075, ref iLevel_075_padlock);
						TouchTest(ref iGameObject, ref iLevel_076, ref iLevel_076_padlock);
						TouchTest(ref iGameObject, ref iLevel_077, ref iLevel_077_padlock);
						TouchTest(ref iGameObject, ref iLevel_078, ref iLevel_078_padlock);
						TouchTest(ref iGameObject, ref iLevel_079, ref iLevel_079_padlock);
						TouchTest(ref iGameObject, ref iLevel_080, ref iLevel_080_padlock);
						TouchTest(ref iGameObject, ref iLevel_081, ref iLevel_081_padlock);
						TouchTest(ref iGameObject, ref iLevel_082, ref iLevel_082_padlock);
						TouchTest(ref iGameObject, ref iLevel_083, ref iLevel_083_padlock);
						TouchTest(ref iGameObject, ref iLevel_084, ref iLevel_084_padlock);
						TouchTest(ref iGameObject, ref iLevel_085, ref iLevel_085_padlock);
						TouchTest(ref iGameObject, ref iLevel_086, ref iLevel_086_padlock);
						TouchTest(ref iGameObject, ref iLevel_087, ref iLevel_087_padlock);
						TouchTest(ref iGameObject, ref iLevel_088, ref iLevel_088_padlock);
						TouchTest(ref iGameObject, ref iLevel_089, ref iLevel_089_padlock);
						TouchTest(ref iGameObject, ref iLevel_090, ref iLevel_090_padlock);
						TouchTest(ref iGameObject, ref iLevel_091, ref iLevel_091_padlock);
						TouchTest(ref iGameObject, ref iLevel_092, ref iLevel_092_padlock);
						TouchTest(ref iGameObject, ref iLevel_093, ref iLevel_093_padlock);
						TouchTest(ref iGameObject, ref iLevel_094, ref iLevel_094_padlock);
						TouchTest(ref iGameObject, ref iLevel_095, ref iLevel_095_padlock);
						TouchTest(ref iGameObject, ref iLevel_096, ref iLevel_096_padlock);
						TouchTest(ref iGameObject, ref iLevel_097, ref iLevel_097_padlock);
						TouchTest(ref iGameObject, ref iLevel_098, ref iLevel_098_padlock);
						TouchTest(ref iGameObject, ref iLevel_099, ref iLevel_099_padlock);
						// The TouchTest list continues unbroken past level 100; a level added to
						// the menu needs its own call here, a matching Touching call in the
						// release branch and a GameObjectNotTouching call in the idle block.
						TouchTest(ref iGameObject, ref iLevel_100, ref iLevel_100_padlock);
						TouchTest(ref iGameObject, ref iLevel_101, ref iLevel_101_padlock);
						TouchTest(ref iGameObject, ref iLevel_102, ref iLevel_102_padlock);
						TouchTest(ref iGameObject, ref iLevel_103, ref iLevel_103_padlock);
						TouchTest(ref iGameObject, ref iLevel_104, ref iLevel_104_padlock);
						TouchTest(ref iGameObject, ref iLevel_105, ref iLevel_105_padlock);
						TouchTest(ref iGameObject, ref iLevel_106, ref iLevel_106_padlock);
						TouchTest(ref iGameObject, ref iLevel_107, ref iLevel_107_padlock);
						TouchTest(ref iGameObject, ref iLevel_108, ref iLevel_108_padlock);
						TouchTest(ref iGameObject, ref iLevel_109, ref iLevel_109_padlock);
						TouchTest(ref iGameObject, ref iLevel_110, ref iLevel_110_padlock);
						TouchTest(ref iGameObject, ref iLevel_111, ref iLevel_111_padlock);
						TouchTest(ref iGameObject, ref iLevel_112, ref iLevel_112_padlock);
						TouchTest(ref iGameObject, ref iLevel_113, ref iLevel_113_padlock);
						TouchTest(ref iGameObject, ref iLevel_114, ref iLevel_114_padlock);
						TouchTest(ref iGameObject, ref iLevel_115, ref iLevel_115_padlock);
						TouchTest(ref iGameObject, ref iLevel_116, ref iLevel_116_padlock);
						TouchTest(ref iGameObject, ref iLevel_117, ref iLevel_117_padlock);
						TouchTest(ref iGameObject, ref iLevel_118, ref iLevel_118_padlock);
						TouchTest(ref iGameObject, ref iLevel_119, ref iLevel_119_padlock);
						TouchTest(ref iGameObject, ref iLevel_120, ref iLevel_120_padlock);
						TouchTest(ref iGameObject, ref iLevel_121, ref iLevel_121_padlock);
						TouchTest(ref iGameObject, ref iLevel_122, ref iLevel_122_padlock);
						TouchTest(ref iGameObject, ref iLevel_123, ref iLevel_123_padlock);
						TouchTest(ref iGameObject, ref iLevel_124, ref iLevel_124_padlock);
						TouchTest(ref iGameObject, ref iLevel_125, ref iLevel_125_padlock);
						TouchTest(ref iGameObject, ref iLevel_126, ref iLevel_126_padlock);
						TouchTest(ref iGameObject, ref iLevel_127, ref iLevel_127_padlock);
						TouchTest(ref iGameObject, ref iLevel_128, ref iLevel_128_padlock);
						TouchTest(ref iGameObject, ref iLevel_129, ref iLevel_129_padlock);
						TouchTest(ref iGameObject, ref iLevel_130, ref iLevel_130_padlock);
						TouchTest(ref iGameObject, ref iLevel_131, ref iLevel_131_padlock);
						TouchTest(ref iGameObject, ref iLevel_132, ref iLevel_132_padlock);
						TouchTest(ref iGameObject, ref iLevel_133, ref iLevel_133_padlock);
						TouchTest(ref iGameObject, ref iLevel_134, ref iLevel_134_padlock);
						TouchTest(ref iGameObject, ref iLevel_135, ref iLevel_135_padlock);
						TouchTest(ref iGameObject, ref iLevel_136, ref iLevel_136_padlock);
						TouchTest(ref iGameObject, ref iLevel_137, ref iLevel_137_padlock);
						TouchTest(ref iGameObject, ref iLevel_138, ref iLevel_138_padlock);
						TouchTest(ref iGameObject, ref iLevel_139, ref iLevel_139_padlock);
						TouchTest(ref iGameObject, ref iLevel_140, ref iLevel_140_padlock);
						TouchTest(ref iGameObject, ref iLevel_141, ref iLevel_141_padlock);
						TouchTest(ref iGameObject, ref iLevel_142, ref iLevel_142_padlock);
						TouchTest(ref iGameObject, ref iLevel_143, ref iLevel_143_padlock);
						TouchTest(ref iGameObject, ref iLevel_144, ref iLevel_144_padlock);
						TouchTest(ref iGameObject, ref iLevel_145, ref iLevel_145_padlock);
						TouchTest(ref iGameObject, ref iLevel_146, ref iLevel_146_padlock);
						TouchTest(ref iGameObject, ref iLevel_147, ref iLevel_147_padlock);
						TouchTest(ref iGameObject, ref iLevel_148, ref iLevel_148_padlock);
						TouchTest(ref iGameObject, ref iLevel_149, ref iLevel_149_padlock);
						TouchTest(ref iGameObject, ref iLevel_150, ref iLevel_150_padlock);
						TouchTest(ref iGameObject, ref iLevel_151, ref iLevel_151_padlock);
						TouchTest(ref iGameObject, ref iLevel_152, ref iLevel_152_padlock);
						TouchTest(ref iGameObject, ref iLevel_153, ref iLevel_153_padlock);
						TouchTest(ref iGameObject, ref iLevel_154, ref iLevel_154_padlock);
						TouchTest(ref iGameObject, ref iLevel_155, ref iLevel_155_padlock);
						TouchTest(ref iGameObject, ref iLevel_156, ref iLevel_156_padlock);
						TouchTest(ref iGameObject, ref iLevel_157, ref iLevel_157_padlock);
						TouchTest(ref iGameObject, ref iLevel_158, ref iLevel_158_padlock);
						TouchTest(ref iGameObject, ref iLevel_159, ref iLevel_159_padlock);
						TouchTest(ref iGameObject, ref iLevel_160, ref iLevel_160_padlock);
						TouchTest(ref iGameObject, ref iLevel_161, ref iLevel_161_padlock);
						TouchTest(ref iGameObject, ref iLevel_162, ref iLevel_162_padlock);
						TouchTest(ref iGameObject, ref iLevel_163, ref iLevel_163_padlock);
						TouchTest(ref iGameObject, ref iLevel_164, ref iLevel_164_padlock);
						TouchTest(ref iGameObject, ref iLevel_165, ref iLevel_165_padlock);
						TouchTest(ref iGameObject, ref iLevel_166, ref iLevel_166_padlock);
						TouchTest(ref iGameObject, ref iLevel_167, ref iLevel_167_padlock);
						TouchTest(ref iGameObject, ref iLevel_168, ref iLevel_168_padlock);
						TouchTest(ref iGameObject, ref iLevel_169, ref iLevel_169_padlock);
						TouchTest(ref iGameObject, ref iLevel_170, ref iLevel_170_padlock);
						TouchTest(ref iGameObject, ref iLevel_171, ref iLevel_171_padlock);
						TouchTest(ref iGameObject, ref iLevel_172, ref iLevel_172_padlock);
						TouchTest(ref iGameObject, ref iLevel_173, ref iLevel_173_padlock);
						TouchTest(ref iGameObject, ref iLevel_174, ref iLevel_174_padlock);
						TouchTest(ref iGameObject, ref iLevel_175, ref iLevel_175_padlock);
						TouchTest(ref iGameObject, ref iLevel_176, ref iLevel_176_padlock);
						TouchTest(ref iGameObject, ref iLevel_177, ref iLevel_177_padlock);
						TouchTest(ref iGameObject, ref iLevel_178, ref iLevel_178_padlock);
						TouchTest(ref iGameObject, ref iLevel_179, ref iLevel_179_padlock);
						TouchTest(ref iGameObject, ref iLevel_180, ref iLevel_180_padlock);
						TouchTest(ref iGameObject, ref iLevel_181, ref iLevel_181_padlock);
						TouchTest(ref iGameObject, ref iLevel_182, ref iLevel_182_padlock);
						TouchTest(ref iGameObject, ref iLevel_183, ref iLevel_183_padlock);
						TouchTest(ref iGameObject, ref iLevel_184, ref iLevel_184_padlock);
						TouchTest(ref iGameObject, ref iLevel_185, ref iLevel_185_padlock);
						TouchTest(ref iGameObject, ref iLevel_186, ref iLevel_186_padlock);
						TouchTest(ref iGameObject, ref iLevel_187, ref iLevel_187_padlock);
						TouchTest(ref iGameObject, ref iLevel_188, ref iLevel_188_padlock);
						TouchTest(ref iGameObject, ref iLevel_189, ref iLevel_189_padlock);
						TouchTest(ref iGameObject, ref iLevel_190, ref iLevel_190_padlock);
						TouchTest(ref iGameObject, ref iLevel_191, ref iLevel_191_padlock);
						TouchTest(ref iGameObject, ref iLevel_192, ref iLevel_192_padlock);
						TouchTest(ref iGameObject, ref iLevel_193, ref iLevel_193_padlock);
						TouchTest(ref iGameObject, ref iLevel_194, ref iLevel_194_padlock);
						TouchTest(ref iGameObject, ref iLevel_195, ref iLevel_195_padlock);
						TouchTest(ref iGameObject, ref iLevel_196, ref iLevel_196_padlock);
						TouchTest(ref iGameObject, ref iLevel_197, ref iLevel_197_padlock);
						TouchTest(ref iGameObject, ref iLevel_198, ref iLevel_198_padlock);
						TouchTest(ref iGameObject, ref iLevel_199, ref iLevel_199_padlock);
						TouchTest(ref iGameObject, ref iLevel_200, ref iLevel_200_padlock);
						TouchTest(ref iGameObject, ref iLevel_201, ref iLevel_201_padlock);
						TouchTest(ref iGameObject, ref iLevel_202, ref iLevel_202_padlock);
						TouchTest(ref iGameObject, ref iLevel_203, ref iLevel_203_padlock);
						TouchTest(ref iGameObject, ref iLevel_204, ref iLevel_204_padlock);
						TouchTest(ref iGameObject, ref iLevel_205, ref iLevel_205_padlock);
						TouchTest(ref iGameObject, ref iLevel_206, ref iLevel_206_padlock);
						TouchTest(ref iGameObject, ref iLevel_207, ref iLevel_207_padlock);
						TouchTest(ref iGameObject, ref iLevel_208, ref iLevel_208_padlock);
						TouchTest(ref iGameObject, ref iLevel_209, ref iLevel_209_padlock);
						TouchTest(ref iGameObject, ref iLevel_210, ref iLevel_210_padlock);
						TouchTest(ref iGameObject, ref iLevel_211, ref iLevel_211_padlock);
						TouchTest(ref iGameObject, ref iLevel_212, ref iLevel_212_padlock);
						TouchTest(ref iGameObject, ref iLevel_213, ref iLevel_213_padlock);
						TouchTest(ref iGameObject, ref iLevel_214, ref iLevel_214_padlock);
						TouchTest(ref iGameObject, ref iLevel_215, ref iLevel_215_padlock);
						TouchTest(ref iGameObject, ref iLevel_216, ref iLevel_216_padlock);
						TouchTest(ref iGameObject, ref iLevel_217, ref iLevel_217_padlock);
						TouchTest(ref iGameObject, ref iLevel_218, ref iLevel_218_padlock);
						TouchTest(ref iGameObject, ref iLevel_219, ref iLevel_219_padlock);
						TouchTest(ref iGameObject, ref iLevel_220, ref iLevel_220_padlock);
						TouchTest(ref iGameObject, ref iLevel_221, ref iLevel_221_padlock);
						TouchTest(ref iGameObject, ref iLevel_222, ref iLevel_222_padlock);
						TouchTest(ref iGameObject, ref iLevel_223, ref iLevel_223_padlock);
						TouchTest(ref iGameObject, ref iLevel_224, ref iLevel_224_padlock);
						TouchTest(ref iGameObject, ref iLevel_225, ref iLevel_225_padlock);
						TouchTest(ref iGameObject, ref iLevel_226, ref iLevel_226_padlock);
						TouchTest(ref iGameObject, ref iLevel_227, ref iLevel_227_padlock);
						TouchTest(ref iGameObject, ref iLevel_228, ref iLevel_228_padlock);
						TouchTest(ref iGameObject, ref iLevel_229, ref iLevel_229_padlock);
						TouchTest(ref iGameObject, ref iLevel_230, ref iLevel_230_padlock);
						TouchTest(ref iGameObject, ref iLevel_231, ref iLevel_231_padlock);
						TouchTest(ref iGameObject, ref iLevel_232, ref iLevel_232_padlock);
						TouchTest(ref iGameObject, ref iLevel_233, ref iLevel_233_padlock);
						TouchTest(ref iGameObject, ref iLevel_234, ref iLevel_234_padlock);
						TouchTest(ref iGameObject, ref iLevel_235, ref iLevel_235_padlock);
						TouchTest(ref iGameObject, ref iLevel_236, ref iLevel_236_padlock);
						TouchTest(ref iGameObject, ref iLevel_237, ref iLevel_237_padlock);
						TouchTest(ref iGameObject, ref iLevel_238, ref iLevel_238_padlock);
						TouchTest(ref iGameObject, ref iLevel_239, ref iLevel_239_padlock);
						TouchTest(ref iGameObject, ref iLevel_240, ref iLevel_240_padlock);
						TouchTest(ref iGameObject, ref iLevel_241, ref iLevel_241_padlock);
						TouchTest(ref iGameObject, ref iLevel_242, ref iLevel_242_padlock);
						TouchTest(ref iGameObject, ref iLevel_243, ref iLevel_243_padlock);
						TouchTest(ref iGameObject, ref iLevel_244, ref iLevel_244_padlock);
						TouchTest(ref iGameObject, ref iLevel_245, ref iLevel_245_padlock);
						TouchTest(ref iGameObject, ref iLevel_246, ref iLevel_246_padlock);
						TouchTest(ref iGameObject, ref iLevel_247, ref iLevel_247_padlock);
						TouchTest(ref iGameObject, ref iLevel_248, ref iLevel_248_padlock);
						TouchTest(ref iGameObject, ref iLevel_249, ref iLevel_249_padlock);
						TouchTest(ref iGameObject, ref iLevel_250, ref iLevel_250_padlock);
						TouchTest(ref iGameObject, ref iLevel_251, ref iLevel_251_padlock);
						TouchTest(ref iGameObject, ref iLevel_252, ref iLevel_252_padlock);
						TouchTest(ref iGameObject, ref iLevel_253, ref iLevel_253_padlock);
						TouchTest(ref iGameObject, ref iLevel_254, ref iLevel_254_padlock);
						TouchTest(ref iGameObject, ref iLevel_255, ref iLevel_255_padlock);
						TouchTest(ref iGameObject, ref iLevel_256, ref iLevel_256_padlock);
						TouchTest(ref iGameObject, ref iLevel_257, ref iLevel_257_padlock);
						TouchTest(ref iGameObject, ref iLevel_258, ref iLevel_258_padlock);
						TouchTest(ref iGameObject, ref iLevel_259, ref iLevel_259_padlock);
						TouchTest(ref iGameObject, ref iLevel_260, ref iLevel_260_padlock);
						TouchTest(ref iGameObject, ref iLevel_261, ref iLevel_261_padlock);
						TouchTest(ref iGameObject, ref iLevel_262, ref iLevel_262_padlock);
						TouchTest(ref iGameObject, ref iLevel_263, ref iLevel_263_padlock);
						TouchTest(ref iGameObject, ref iLevel_264, ref iLevel_264_padlock);
						TouchTest(ref iGameObject, ref iLevel_265, ref iLevel_265_padlock);
						TouchTest(ref iGameObject, ref iLevel_266, ref iLevel_266_padlock);
						TouchTest(ref iGameObject, ref iLevel_267, ref iLevel_267_padlock);
						TouchTest(ref iGameObject, ref iLevel_268, ref iLevel_268_padlock);
						TouchTest(ref iGameObject, ref iLevel_269, ref iLevel_269_padlock);
						TouchTest(ref iGameObject, ref iLevel_270, ref iLevel_270_padlock);
						TouchTest(ref iGameObject, ref iLevel_271, ref iLevel_271_padlock);
						TouchTest(ref iGameObject, ref iLevel_272, ref iLevel_272_padlock);
						TouchTest(ref iGameObject, ref iLevel_273, ref iLevel_273_padlock);
						TouchTest(ref iGameObject, ref iLevel_274, ref iLevel_274_padlock);
						TouchTest(ref iGameObject, ref iLevel_275, ref iLevel_275_padlock);
						TouchTest(ref iGameObject, ref iLevel_276, ref iLevel_276_padlock);
						TouchTest(ref iGameObject, ref iLevel_277, ref iLevel_277_padlock);
						TouchTest(ref iGameObject, ref iLevel_278, ref iLevel_278_padlock);
						TouchTest(ref iGameObject, ref iLevel_279, ref iLevel_279_padlock);
						TouchTest(ref iGameObject, ref iLevel_280, ref iLevel_280_padlock);
						TouchTest(ref iGameObject, ref iLevel_281, ref iLevel_281_padlock);
						TouchTest(ref iGameObject, ref iLevel_282, ref iLevel_282_padlock);
						TouchTest(ref iGameObject, ref iLevel_283, ref iLevel_283_padlock);
						TouchTest(ref iGameObject, ref iLevel_284, ref iLevel_284_padlock);
						TouchTest(ref iGameObject, ref iLevel_285, ref iLevel_285_padlock);
						TouchTest(ref iGameObject, ref iLevel_286, ref iLevel_286_padlock);
						TouchTest(ref iGameObject, ref iLevel_287, ref iLevel_287_padlock);
						TouchTest(ref iGameObject, ref iLevel_288, ref iLevel_288_padlock);
						TouchTest(ref iGameObject, ref iLevel_289, ref iLevel_289_padlock);
						TouchTest(ref iGameObject, ref iLevel_290, ref iLevel_290_padlock);
						TouchTest(ref iGameObject, ref iLevel_291, ref iLevel_291_padlock);
						TouchTest(ref iGameObject, ref iLevel_292, ref iLevel_292_padlock);
						TouchTest(ref iGameObject, ref iLevel_293, ref iLevel_293_padlock);
						TouchTest(ref iGameObject, ref iLevel_294, ref iLevel_294_padlock);
						TouchTest(ref iGameObject, ref iLevel_295, ref iLevel_295_padlock);
						TouchTest(ref iGameObject, ref iLevel_296, ref iLevel_296_padlock);
						TouchTest(ref iGameObject, ref iLevel_297, ref iLevel_297_padlock);
						TouchTest(ref iGameObject, ref iLevel_298, ref iLevel_298_padlock);
						TouchTest(ref iGameObject, ref iLevel_299, ref iLevel_299_padlock);
						TouchTest(ref iGameObject, ref iLevel_300, ref iLevel_300_padlock);
						TouchTest(ref iGameObject, ref iLevel_301, ref iLevel_301_padlock);
						TouchTest(ref iGameObject, ref iLevel_302, ref iLevel_302_padlock);
						TouchTest(ref iGameObject, ref iLevel_303, ref iLevel_303_padlock);
						TouchTest(ref iGameObject, ref iLevel_304, ref iLevel_304_padlock);
						TouchTest(ref iGameObject, ref iLevel_305, ref iLevel_305_padlock);
						TouchTest(ref iGameObject, ref iLevel_306, ref iLevel_306_padlock);
						TouchTest(ref iGameObject, ref iLevel_307, ref iLevel_307_padlock);
						TouchTest(ref iGameObject, ref iLevel_308, ref iLevel_308_padlock);
						TouchTest(ref iGameObject, ref iLevel_309, ref iLevel_309_padlock);
						TouchTest(ref iGameObject, ref iLevel_310, ref iLevel_310_padlock);
						TouchTest(ref iGameObject, ref iLevel_311, ref iLevel_311_padlock);
						TouchTest(ref iGameObject, ref iLevel_312, ref iLevel_312_padlock);
						TouchTest(ref iGameObject, ref iLevel_313, ref iLevel_313_padlock);
						TouchTest(ref iGameObject, ref iLevel_314, ref iLevel_314_padlock);
						TouchTest(ref iGameObject, ref iLevel_315, ref iLevel_315_padlock);
						TouchTest(ref iGameObject, ref iLevel_316, ref iLevel_316_padlock);
						TouchTest(ref iGameObject, ref iLevel_317, ref iLevel_317_padlock);
						TouchTest(ref iGameObject, ref iLevel_318, ref iLevel_318_padlock);
						TouchTest(ref iGameObject, ref iLevel_319, ref iLevel_319_padlock);
						TouchTest(ref iGameObject, ref iLevel_320, ref iLevel_320_padlock);
						TouchTest(ref iGameObject, ref iLevel_321, ref iLevel_321_padlock);
						TouchTest(ref iGameObject, ref iLevel_322, ref iLevel_322_padlock);
						TouchTest(ref iGameObject, ref iLevel_323, ref iLevel_323_padlock);
						TouchTest(ref iGameObject, ref iLevel_324, ref iLevel_324_padlock);
						TouchTest(ref iGameObject, ref iLevel_325, ref iLevel_325_padlock);
						TouchTest(ref iGameObject, ref iLevel_326, ref iLevel_326_padlock);
						TouchTest(ref iGameObject, ref iLevel_327, ref iLevel_327_padlock);
						TouchTest(ref iGameObject, ref iLevel_328, ref iLevel_328_padlock);
						TouchTest(ref iGameObject, ref iLevel_329, ref iLevel_329_padlock);
						TouchTest(ref iGameObject, ref iLevel_330, ref iLevel_330_padlock);
						TouchTest(ref iGameObject, ref iLevel_331, ref iLevel_331_padlock);
						TouchTest(ref iGameObject, ref iLevel_332, ref iLevel_332_padlock);
						TouchTest(ref iGameObject, ref iLevel_333, ref iLevel_333_padlock);
						TouchTest(ref iGameObject, ref iLevel_334, ref iLevel_334_padlock);
						TouchTest(ref iGameObject, ref iLevel_335, ref iLevel_335_padlock);
						TouchTest(ref iGameObject, ref iLevel_336, ref iLevel_336_padlock);
						TouchTest(ref iGameObject, ref iLevel_337, ref iLevel_337_padlock);
						TouchTest(ref iGameObject, ref iLevel_338, ref iLevel_338_padlock);
						TouchTest(ref iGameObject, ref iLevel_339, ref iLevel_339_padlock);
						TouchTest(ref iGameObject, ref iLevel_340, ref iLevel_340_padlock);
						TouchTest(ref iGameObject, ref iLevel_341, ref iLevel_341_padlock);
						TouchTest(ref iGameObject, ref iLevel_342, ref iLevel_342_padlock);
						TouchTest(ref iGameObject, ref iLevel_343, ref iLevel_343_padlock);
						TouchTest(ref iGameObject, ref iLevel_344, ref iLevel_344_padlock);
						TouchTest(ref iGameObject, ref iLevel_345, ref iLevel_345_padlock);
						TouchTest(ref iGameObject, ref iLevel_346, ref iLevel_346_padlock);
						TouchTest(ref iGameObject, ref iLevel_347, ref iLevel_347_padlock);
						TouchTest(ref iGameObject, ref iLevel_348, ref iLevel_348_padlock);
						TouchTest(ref iGameObject, ref iLevel_349, ref iLevel_349_padlock);
						TouchTest(ref iGameObject, ref iLevel_350, ref iLevel_350_padlock);
						TouchTest(ref iGameObject, ref iLevel_351, ref iLevel_351_padlock);
						TouchTest(ref iGameObject, ref iLevel_352, ref iLevel_352_padlock);
						TouchTest(ref iGameObject, ref iLevel_353, ref iLevel_353_padlock);
						TouchTest(ref iGameObject, ref iLevel_354, ref iLevel_354_padlock);
						TouchTest(ref iGameObject, ref iLevel_355, ref iLevel_355_padlock);
						TouchTest(ref iGameObject, ref iLevel_356, ref iLevel_356_padlock);
						TouchTest(ref iGameObject, ref iLevel_357, ref iLevel_357_padlock);
						TouchTest(ref iGameObject, ref iLevel_358, ref iLevel_358_padlock);
						TouchTest(ref iGameObject, ref iLevel_359, ref iLevel_359_padlock);
						TouchTest(ref iGameObject, ref iLevel_360, ref iLevel_360_padlock);
						TouchTest(ref iGameObject, ref iLevel_361, ref iLevel_361_padlock);
						TouchTest(ref iGameObject, ref iLevel_362, ref iLevel_362_padlock);
						TouchTest(ref iGameObject, ref iLevel_363, ref iLevel_363_padlock);
						TouchTest(ref iGameObject, ref iLevel_364, ref iLevel_364_padlock);
						TouchTest(ref iGameObject, ref iLevel_365, ref iLevel_365_padlock);
						TouchTest(ref iGameObject, ref iLevel_366, ref iLevel_366_padlock);
						TouchTest(ref iGameObject, ref iLevel_367, ref iLevel_367_padlock);
						TouchTest(ref iGameObject, ref iLevel_368, ref iLevel_368_padlock);
						TouchTest(ref iGameObject, ref iLevel_369, ref iLevel_369_padlock);
						TouchTest(ref iGameObject, ref iLevel_370, ref iLevel_370_padlock);
						TouchTest(ref iGameObject, ref iLevel_371, ref iLevel_371_padlock);
						TouchTest(ref iGameObject, ref iLevel_372, ref iLevel_372_padlock);
						TouchTest(ref iGameObject, ref iLevel_373, ref iLevel_373_padlock);
						TouchTest(ref iGameObject, ref iLevel_374, ref iLevel_374_padlock);
						TouchTest(ref iGameObject, ref iLevel_375, ref iLevel_375_padlock);
						TouchTest(ref iGameObject, ref iLevel_376, ref iLevel_376_padlock);
						TouchTest(ref iGameObject, ref iLevel_377, ref iLevel_377_padlock);
						TouchTest(ref iGameObject, ref iLevel_378, ref iLevel_378_padlock);
						TouchTest(ref iGameObject, ref iLevel_379, ref iLevel_379_padlock);
						TouchTest(ref iGameObject, ref iLevel_380, ref iLevel_380_padlock);
						TouchTest(ref iGameObject, ref iLevel_381, ref iLevel_381_padlock);
						TouchTest(ref iGameObject, ref iLevel_382, ref iLevel_382_padlock);
						TouchTest(ref iGameObject, ref iLevel_383, ref iLevel_383_padlock);
						TouchTest(ref iGameObject, ref iLevel_384, ref iLevel_384_padlock);
						TouchTest(ref iGameObject, ref iLevel_385, ref iLevel_385_padlock);
						TouchTest(ref iGameObject, ref iLevel_386, ref iLevel_386_padlock);
						TouchTest(ref iGameObject, ref iLevel_387, ref iLevel_387_padlock);
						TouchTest(ref iGameObject, ref iLevel_388, ref iLevel_388_padlock);
						TouchTest(ref iGameObject, ref iLevel_389, ref iLevel_389_padlock);
						TouchTest(ref iGameObject, ref iLevel_390, ref iLevel_390_padlock);
						TouchTest(ref iGameObject, ref iLevel_391, ref iLevel_391_padlock);
						TouchTest(ref iGameObject, ref iLevel_392, ref iLevel_392_padlock);
						TouchTest(ref iGameObject, ref iLevel_393, ref iLevel_393_padlock);
						TouchTest(ref iGameObject, ref iLevel_394, ref iLevel_394_padlock);
						TouchTest(ref iGameObject, ref iLevel_395, ref iLevel_395_padlock);
						TouchTest(ref iGameObject, ref iLevel_396, ref iLevel_396_padlock);
						TouchTest(ref iGameObject, ref iLevel_397, ref iLevel_397_padlock);
						TouchTest(ref iGameObject, ref iLevel_398, ref iLevel_398_padlock);
						TouchTest(ref iGameObject, ref iLevel_399, ref iLevel_399_padlock);
						TouchTest(ref iGameObject, ref iLevel_400, ref iLevel_400_padlock);
						TouchTest(ref iGameObject, ref iLevel_401, ref iLevel_401_padlock);
						TouchTest(ref iGameObject, ref iLevel_402, ref iLevel_402_padlock);
						TouchTest(ref iGameObject, ref iLevel_403, ref iLevel_403_padlock);
						TouchTest(ref iGameObject, ref iLevel_404, ref iLevel_404_padlock);
						TouchTest(ref iGameObject, ref iLevel_405, ref iLevel_405_padlock);
						TouchTest(ref iGameObject, ref iLevel_406, ref iLevel_406_padlock);
						TouchTest(ref iGameObject, ref iLevel_407, ref iLevel_407_padlock);
						TouchTest(ref iGameObject, ref iLevel_408, ref iLevel_408_padlock);
						TouchTest(ref iGameObject, ref iLevel_409, ref iLevel_409_padlock);
						TouchTest(ref iGameObject, ref iLevel_410, ref iLevel_410_padlock);
						TouchTest(ref iGameObject, ref iLevel_411, ref iLevel_411_padlock);
						TouchTest(ref iGameObject, ref iLevel_412, ref iLevel_412_padlock);
						TouchTest(ref iGameObject, ref iLevel_413, ref iLevel_413_padlock);
						TouchTest(ref iGameObject, ref iLevel_414, ref iLevel_414_padlock);
						TouchTest(ref iGameObject, ref iLevel_415, ref iLevel_415_padlock);
						TouchTest(ref iGameObject, ref iLevel_416, ref iLevel_416_padlock);
						TouchTest(ref iGameObject, ref iLevel_417, ref iLevel_417_padlock);
						TouchTest(ref iGameObject, ref iLevel_418, ref iLevel_418_padlock);
						TouchTest(ref iGameObject, ref iLevel_419, ref iLevel_419_padlock);
						TouchTest(ref iGameObject, ref iLevel_420, ref iLevel_420_padlock);
						TouchTest(ref iGameObject, ref iLevel_421, ref iLevel_421_padlock);
						TouchTest(ref iGameObject, ref iLevel_422, ref iLevel_422_padlock);
						TouchTest(ref iGameObject, ref iLevel_423, ref iLevel_423_padlock);
						TouchTest(ref iGameObject, ref iLevel_424, ref iLevel_424_padlock);
						TouchTest(ref iGameObject, ref iLevel_425, ref iLevel_425_padlock);
						TouchTest(ref iGameObject, ref iLevel_426, ref iLevel_426_padlock);
						TouchTest(ref iGameObject, ref iLevel_427, ref iLevel_427_padlock);
						TouchTest(ref iGameObject, ref iLevel_428, ref iLevel_428_padlock);
						TouchTest(ref iGameObject, ref iLevel_429, ref iLevel_429_padlock);
						TouchTest(ref iGameObject, ref iLevel_430, ref iLevel_430_padlock);
						TouchTest(ref iGameObject, ref iLevel_431, ref iLevel_431_padlock);
						TouchTest(ref iGameObject, ref iLevel_432, ref iLevel_432_padlock);
						TouchTest(ref iGameObject, ref iLevel_433, ref iLevel_433_padlock);
						TouchTest(ref iGameObject, ref iLevel_434, ref iLevel_434_padlock);
						TouchTest(ref iGameObject, ref iLevel_435, ref iLevel_435_padlock);
						TouchTest(ref iGameObject, ref iLevel_436, ref iLevel_436_padlock);
						TouchTest(ref iGameObject, ref iLevel_437, ref iLevel_437_padlock);
						TouchTest(ref iGameObject, ref iLevel_438, ref iLevel_438_padlock);
						TouchTest(ref iGameObject, ref iLevel_439, ref iLevel_439_padlock);
						TouchTest(ref iGameObject, ref iLevel_440, ref iLevel_440_padlock);
						TouchTest(ref iGameObject, ref iLevel_441, ref iLevel_441_padlock);
						TouchTest(ref iGameObject, ref iLevel_442, ref iLevel_442_padlock);
						TouchTest(ref iGameObject, ref iLevel_443, ref iLevel_443_padlock);
						TouchTest(ref iGameObject, ref iLevel_444, ref iLevel_444_padlock);
						TouchTest(ref iGameObject, ref iLevel_445, ref iLevel_445_padlock);
						TouchTest(ref iGameObject, ref iLevel_446, ref iLevel_446_padlock);
						TouchTest(ref iGameObject, ref iLevel_447, ref iLevel_447_padlock);
						TouchTest(ref iGameObject, ref iLevel_448, ref iLevel_448_padlock);
						TouchTest(ref iGameObject, ref iLevel_449, ref iLevel_449_padlock);
						TouchTest(ref iGameObject, ref iLevel_450, ref iLevel_450_padlock);
						TouchTest(ref iGameObject, ref iLevel_451, ref iLevel_451_padlock);
						TouchTest(ref iGameObject, ref iLevel_452, ref iLevel_452_padlock);
						TouchTest(ref iGameObject, ref iLevel_453, ref iLevel_453_padlock);
						TouchTest(ref iGameObject, ref iLevel_454, ref iLevel_454_padlock);
						TouchTest(ref iGameObject, ref iLevel_455, ref iLevel_455_padlock);
						TouchTest(ref iGameObject, ref iLevel_456, ref iLevel_456_padlock);
						TouchTest(ref iGameObject, ref iLevel_457, ref iLevel_457_padlock);
						TouchTest(ref iGameObject, ref iLevel_458, ref iLevel_458_padlock);
						TouchTest(ref iGameObject, ref iLevel_459, ref iLevel_459_padlock);
						TouchTest(ref iGameObject, ref iLevel_460, ref iLevel_460_padlock);
						TouchTest(ref iGameObject, ref iLevel_461, ref iLevel_461_padlock);
						TouchTest(ref iGameObject, ref iLevel_462, ref iLevel_462_padlock);
						TouchTest(ref iGameObject, ref iLevel_463, ref iLevel_463_padlock);
						TouchTest(ref iGameObject, ref iLevel_464, ref iLevel_464_padlock);
						TouchTest(ref iGameObject, ref iLevel_465, ref iLevel_465_padlock);
						TouchTest(ref iGameObject, ref iLevel_466, ref iLevel_466_padlock);
						TouchTest(ref iGameObject, ref iLevel_467, ref iLevel_467_padlock);
						TouchTest(ref iGameObject, ref iLevel_468, ref iLevel_468_padlock);
						TouchTest(ref iGameObject, ref iLevel_469, ref iLevel_469_padlock);
						TouchTest(ref iGameObject, ref iLevel_470, ref iLevel_470_padlock);
						TouchTest(ref iGameObject, ref iLevel_471, ref iLevel_471_padlock);
						TouchTest(ref iGameObject, ref iLevel_472, ref iLevel_472_padlock);
						TouchTest(ref iGameObject, ref iLevel_473, ref iLevel_473_padlock);
						TouchTest(ref iGameObject, ref iLevel_474, ref iLevel_474_padlock);
						TouchTest(ref iGameObject, ref iLevel_475, ref iLevel_475_padlock);
						TouchTest(ref iGameObject, ref iLevel_476, ref iLevel_476_padlock);
						TouchTest(ref iGameObject, ref iLevel_477, ref iLevel_477_padlock);
						TouchTest(ref iGameObject, ref iLevel_478, ref iLevel_478_padlock);
						TouchTest(ref iGameObject, ref iLevel_479, ref iLevel_479_padlock);
						TouchTest(ref iGameObject, ref iLevel_480, ref iLevel_480_padlock);
						TouchTest(ref iGameObject, ref iLevel_481, ref iLevel_481_padlock);
						TouchTest(ref iGameObject, ref iLevel_482, ref iLevel_482_padlock);
						TouchTest(ref iGameObject, ref iLevel_483, ref iLevel_483_padlock);
						TouchTest(ref iGameObject, ref iLevel_484, ref iLevel_484_padlock);
						TouchTest(ref iGameObject, ref iLevel_485, ref iLevel_485_padlock);
						TouchTest(ref iGameObject, ref iLevel_486, ref iLevel_486_padlock);
						TouchTest(ref iGameObject, ref iLevel_487, ref iLevel_487_padlock);
						TouchTest(ref iGameObject, ref iLevel_488, ref iLevel_488_padlock);
						TouchTest(ref iGameObject, ref iLevel_489, ref iLevel_489_padlock);
						TouchTest(ref iGameObject, ref iLevel_490, ref iLevel_490_padlock);
						TouchTest(ref iGameObject, ref iLevel_491, ref iLevel_491_padlock);
						TouchTest(ref iGameObject, ref iLevel_492, ref iLevel_492_padlock);
						TouchTest(ref iGameObject, ref iLevel_493, ref iLevel_493_padlock);
						TouchTest(ref iGameObject, ref iLevel_494, ref iLevel_494_padlock);
						TouchTest(ref iGameObject, ref iLevel_495, ref iLevel_495_padlock);
						TouchTest(ref iGameObject, ref iLevel_496, ref iLevel_496_padlock);
						TouchTest(ref iGameObject, ref iLevel_497, ref iLevel_497_padlock);
						TouchTest(ref iGameObject, ref iLevel_498, ref iLevel_498_padlock);
						TouchTest(ref iGameObject, ref iLevel_499, ref iLevel_499_padlock);
						// Level 500 is the last TouchTest call; the three button checks follow
						// only after all level tests have run.
						TouchTest(ref iGameObject, ref iLevel_500, ref iLevel_500_padlock);
						
						// Pressing the buy button only shows its shadow renderer as press
						// feedback; the scene change happens at release. The shadow is hidden
						// again by the release branch after a drag or by the idle block.
						if (iGameObject == iBuyButton)
						{
							iBuyButton_shadow.gameObject.GetComponent<Renderer>().enabled = true;
						}
						// The unlock button gets the same shadow feedback; its shadow is cleared
						// by the idle block rather than by the drag-release path.
						if (iGameObject == iUnlockButton)
						{
							iUnlockButton_shadow.gameObject.GetComponent<Renderer>().enabled = true;
						}
						// The exit button shadow likewise marks the press only; quitting is
						// deferred to a release over the button.
						if (iGameObject == iExitButton)
						{
							iExitButton_shadow.gameObject.GetComponent<Renderer>().enabled = true;
						}
					}
					
				}
				
				// Moved frames arrive after a Began frame for the same finger, so vPrevPos and
				// PositionX already hold that finger's earlier positions when this branch reads
				// them.
				if (Input.GetTouch(i).phase == TouchPhase.Moved)
				{
					// The volume is reasserted to loud on every movement frame as well.
					SetMusicVolume(loud);

					// Only a gesture that began with bCanMove set drags the menu; other movement
					// only counts toward the tap-versus-drag decision in the else branch.
					if (bCanMove == true)
					{
						// The z of 10 mirrors the Began branch and is not used in the delta, which
						// is taken from x alone.
						Vector2 v2 = Input.GetTouch(i).position;
						Vector3		fv3 = new Vector3(v2.x, v2.y, 10.0f);
						// The raw delta is the finger's horizontal movement in pixels since the
						// previous Moved frame.
						scrollPositionX = fv3.x - vPrevPos.x;
						// Dividing by 100 × (Screen.width / 1920) makes the same fraction of the
						// screen width produce the same scroll on any device. A 200-pixel move on
						// a 1920-wide screen gives 200 / 100 = 2.0, and a 100-pixel move on a
						// 960-wide screen gives 100 / (100 × 0.5) = 2.0. The float cast matters:
						// integer division of Screen.width by 1920 would be 0 on narrower screens
						// and turn the result into an infinity.
						scrollPositionX /= (100.0f * ((float)Screen.width/1920.0f));
						
						// Updating vPrevPos after each move keeps every delta incremental; without
						// it each frame would re-apply the whole distance from the touch start and
						// the menu would run away.
						vPrevPos = new Vector3(fv3.x, fv3.y, fv3.z);


						// fScrollX is the running total of every offset applied to the moveable
						// objects. The idle block tests it against the scroll bounds, so it must
						// change by exactly the amount the objects move or the bounds stop
						// matching what is on screen.
						fScrollX += scrollPositionX;
						// The global copy is what the level-1 launch writes to PlayerPrefs under
						// Menu_fScrollX, so it is kept in step on every change.
						GlobalScript.fScrollX = fScrollX;
						
						// The drag threshold is 25 pixels on screens narrower than 1200 pixels and
						// 50 pixels otherwise, measured from where the touch began. On a 1080-wide
						// screen a finger that starts at x = 400 and reaches x = 430 has travelled
						// 30 > 25, so bMoved is set.
						if (Mathf.Abs(Input.GetTouch(i).position.x - PositionX) > ((Screen.width<1200) ? 25.0f : 50.0f))
						{
							// Once bMoved is set, the release of this gesture is treated as the
							// end of a drag and will not trigger a level or button.
							bMoved = true;
							// fSpeedX takes this frame's deltaPosition.x in pixels, so the value
							// left at release is the speed of the last movement frame past the
							// threshold. It is not scaled by screen width, unlike the drag delta
							// above.
							fSpeedX = Input.GetTouch(i).deltaPosition.x;
						}
						
						// Scrolling moves the content, not the camera: every object in
						// iMoveableGameObjets is shifted by the same scaled delta in local x, with
						// its y and z kept.
						foreach (GameObject iGameObject in iMoveableGameObjets)
						{
							vPos = new Vector3(iGameObject.transform.localPosition.x + scrollPositionX, iGameObject.transform.localPosition.y, iGameObject.transform.localPosition.z);
							iGameObject.transform.localPosition = vPos;
						}


					}
					else
					{
						// Without bCanMove the menu does not move, but travel past the same
						// threshold still sets bMoved, so a finger that starts on a non-draggable
						// object and slides away does not count as a tap on release.
						if (Mathf.Abs(Input.GetTouch(i).position.x - PositionX) > ((Screen.width<1200) ? 25.0f : 50.0f))
						{
							bMoved = true;
						}
					}
					
					
					// bTouching is set again so the idle block stays off for as long as the finger
					// keeps moving.
					bTouching = true;


					
				}
				
				if (Input.GetTouch(i).phase == TouchPhase.Ended || Input.GetTouch(i).phase == TouchPhase.Canceled)
				{
					// Releasing (or a cancelled touch) clears the drag state, so the next frame's
					// bTouching check runs the release cleanup and the coasting.
					bTouching = false;
					// Clearing bCanMove means the next gesture must again begin on a draggable
					// object to scroll the menu.
					bCanMove  = false;
					
					// fLerp is returned to zero on every release, whether the gesture was a drag
					// or a tap.
					fLerp     = 0.0f;
					
					// The volume is set to loud once more on release, before either the drag or
					// the tap path runs.
					SetMusicVolume(loud);

					// A released drag never activates anything: it only resets the flag and hides
					// the buy and exit shadows. The unlock shadow is left to the idle block, which
					// runs later in this frame unless another touch set bTouching.
					if (bMoved == true)
					{
						// Resetting bMoved here is what lets the next gesture start out as a
						// possible tap.
						bMoved = false;
						
						iBuyButton_shadow.gameObject.GetComponent<Renderer>().enabled     = false;
						iExitButton_shadow.gameObject.GetComponent<Renderer>().enabled    = false;
						
						
					}
					else
					{
						// A tap is resolved by a fresh raycast at the release position, so lifting
						// the finger over a different object than the one pressed acts on the
						// object under the release point, and lifting over empty space does
						// nothing.
						iRay = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
						iRaycastHit = new RaycastHit();
						if (Physics.Raycast(iRay, out iRaycastHit)) 
						{
							// As in the press branch, matching below is by reference against this
							// hit object.
							GameObject iGameObject = iRaycastHit.transform.gameObject;

							// Level 1 is launched inline with fixed values, while levels 2 to 500
							// go through Touching with the same kinds of values as arguments.
							if (iGameObject == iLevel_001)
							{
								// The click sound and the loading text are started before the
								// scene load is requested.
								playClickSound();
								
								GUI_Loading_Text_FirstLaunch();
								
								// The current scroll is stored under the key Menu_fScrollX and
								// written to disk with PlayerPrefs.Save, so the saved position is
								// in place before the scene is left.
								PlayerPrefs.SetFloat("Menu_fScrollX", GlobalScript.fScrollX);
								PlayerPrefs.Save();
								
								// All the launch parameters go into GlobalScript before
								// Application.LoadLevel is called, since GlobalScript is where
								// they are held for code outside this menu to read.
								GlobalScript.LoadingLevel = "Level_001";
								// LoadingMap is also assigned plain scene names such as Scene_Buy
								// below, so the GameMaps values act as scene names handed to
								// Application.LoadLevel.
								GlobalScript.LoadingMap   = GameMaps.Map_001_PalmBeach;
								GlobalScript.ActiveWorldNumber = 1;
								
								// The vehicle and its color are chosen together; the color comes
								// from the VehicleColors type named after the same vehicle.
								GlobalScript.ActiveVehicleNumber = Vehicles.ChevroletCamaro;
								GlobalScript.ActiveVehicleVersion = VehicleColors.ChevroletCamaroColors.Red;
								
								GlobalScript.ActiveWorldGameMode = GameMods.FreeRacing;
								
								// The scene that is loaded is the one named by LoadingMap, not
								// LoadingLevel; LoadingLevel only records the level name.
								Application.LoadLevel(GlobalScript.LoadingMap);
							}

							// Touching runs for every level from 2 to 500 on every tap that hits
							// something, 499 calls in level order. Each call passes the hit
							// object, the level object, its level name string, its padlock object,
							// then a map, a world number, a vehicle, a color and a game mode, the
							// same kinds of values the level-1 branch assigns inline. The table of
							// launch settings therefore lives in these arguments.
							Touching(ref iGameObject, ref iLevel_002, "Level_002", ref iLevel_002_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_003, "Level_003", ref iLevel_003_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_004, "Level_004", ref iLevel_004_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_005, "Level_005", ref iLevel_005_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_006, "Level_006", ref iLevel_006_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_007, "Level_007", ref iLevel_007_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.FreeRacing);
							// Level_008 is the first entry whose world number is 2; it pairs that
							// number with Map_022_SandBox.
							Touching(ref iGameObject, ref iLevel_008, "Level_008", ref iLevel_008_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_009, "Level_009", ref iLevel_009_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_010, "Level_010", ref iLevel_010_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_011, "Level_011", ref iLevel_011_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_012, "Level_012", ref iLevel_012_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_013, "Level_013", ref iLevel_013_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_014, "Level_014", ref iLevel_014_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.RivalRacing);
							// Level_015 is the first entry that passes GameMods.TimeRacing; every
							// earlier entry and level 1 use FreeRacing or RivalRacing.
							Touching(ref iGameObject, ref iLevel_015, "Level_015", ref iLevel_015_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_016, "Level_016", ref iLevel_016_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_017, "Level_017", ref iLevel_017_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_018, "Level_018", ref iLevel_018_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_019, "Level_019", ref iLevel_019_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_020, "Level_020", ref iLevel_020_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_021, "Level_021", ref iLevel_021_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_022, "Level_022", ref iLevel_022_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_023, "Level_023", ref iLevel_023_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_024, "Level_024", ref iLevel_024_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_025, "Level_025", ref iLevel_025_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_026, "Level_026", ref iLevel_026_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_027, "Level_027", ref iLevel_027_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_028, "Level_028", ref iLevel_028_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_029, "Level_029", ref iLevel_029_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_030, "Level_030", ref iLevel_030_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.RivalRacing);
							// Level_031 is the first entry that uses Map_003_SmallRiver, and the
							// next two entries introduce Map_010_Curves and Map_006_Vegetation.
							Touching(ref iGameObject, ref iLevel_031, "Level_031", ref iLevel_031_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_032, "Level_032", ref iLevel_032_padlock, GameMaps.Map_010_Curves, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_033, "Level_033", ref iLevel_033_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_034, "Level_034", ref iLevel_034_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_035, "Level_035", ref iLevel_035_padlock, GameMaps.Map_010_Curves, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_036, "Level_036", ref iLevel_036_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_037, "Level_037", ref iLevel_037_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_038, "Level_038", ref iLevel_038_padlock, GameMaps.Map_010_Curves, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_039, "Level_039", ref iLevel_039_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_040, "Level_040", ref iLevel_040_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.FreeRacing);
							// Level_041 is the first use of Map_005_BlueRiver.
							Touching(ref iGameObject, ref iLevel_041, "Level_041", ref iLevel_041_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.FreeRacing);
							// Level_042 passes Map_022_SandBox with world number 1 while Level_008
							// passes the same map with 2, so the world number is a separate
							// argument and is not derived from the map.
							Touching(ref iGameObject, ref iLevel_042, "Level_042", ref iLevel_042_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.FreeRacing);
							// Level_043 is the first use of Map_013_MovingBridge.
							Touching(ref iGameObject, ref iLevel_043, "Level_043", ref iLevel_043_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_044, "Level_044", ref iLevel_044_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_045, "Level_045", ref iLevel_045_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_046, "Level_046", ref iLevel_046_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_047, "Level_047", ref iLevel_047_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_048, "Level_048", ref iLevel_048_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_049, "Level_049", ref iLevel_049_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_050, "Level_050", ref iLevel_050_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.TimeRacing);
							// Level_051 introduces Map_011_LongDrive and Level_053 introduces
							// Map_020_FirstLook.
							Touching(ref iGameObject, ref iLevel_051, "Level_051", ref iLevel_051_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.FreeRacing);
							// Level_052 passes Map_021_GreenRock with world number 2, while
							// Level_009 passed the same map with 1.
							Touching(ref iGameObject, ref iLevel_052, "Level_052", ref iLevel_052_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_053, "Level_053", ref iLevel_053_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_054, "Level_054", ref iLevel_054_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_055, "Level_055", ref iLevel_055_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_056, "Level_056", ref iLevel_056_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_057, "Level_057", ref iLevel_057_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_058, "Level_058", ref iLevel_058_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_059, "Level_059", ref iLevel_059_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_060, "Level_060", ref iLevel_060_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.RivalRacing);
							// Levels 061 to 063 introduce Map_015_HighWay, Map_018_SWay and
							// Map_016_Pit in turn.
							Touching(ref iGameObject, ref iLevel_061, "Level_061", ref iLevel_061_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_062, "Level_062", ref iLevel_062_padlock, GameMaps.Map_018_SWay, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_063, "Level_063", ref iLevel_063_padlock, GameMaps.Map_016_Pit, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_064, "Level_064", ref iLevel_064_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_065, "Level_065", ref iLevel_065_padlock, GameMaps.Map_018_SWay, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_066, "Level_066", ref iLevel_066_padlock, GameMaps.Map_016_Pit, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_067, "Level_067", ref iLevel_067_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_068, "Level_068", ref iLevel_068_padlock, GameMaps.Map_018_SWay, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_069, "Level_069", ref iLevel_069_padlock, GameMaps.Map_016_Pit, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_070, "Level_070", ref iLevel_070_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_071, "Level_071", ref iLevel_071_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_072, "Level_072", ref iLevel_072_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_073, "Level_073", ref iLevel_073_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_074, "Level_074", ref iLevel_074_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_075, "Level_075", ref iLevel_075_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_076, "Level_076", ref iLevel_076_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_077, "Level_077", ref iLevel_077_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_078, "Level_078", ref iLevel_078_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_079, "Level_079", ref iLevel_079_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_080, "Level_080", ref iLevel_080_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_081, "Level_081", ref iLevel_081_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_082, "Level_082", ref iLevel_082_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_083, "Level_083", ref iLevel_083_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_084, "Level_084", ref iLevel_084_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_085, "Level_085", ref iLevel_085_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_086, "Level_086", ref iLevel_086_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_087, "Level_087", ref iLevel_087_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_088, "Level_088", ref iLevel_088_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_089, "Level_089", ref iLevel_089_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_090, "Level_090", ref iLevel_090_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_091, "Level_091", ref iLevel_091_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_092, "Level_092", ref iLevel_092_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_093, "Level_093", ref iLevel_093_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_094, "Level_094", ref iLevel_094_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_095, "Level_095", ref iLevel_095_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_096, "Level_096", ref iLevel_096_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_097, "Level_097", ref iLevel_097_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_098, "Level_098", ref iLevel_098_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_099, "Level_099", ref iLevel_099_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.TimeRacing);
							// Level_100 keeps the same argument order as every other entry; the
							// string argument and the level object name are written separately, so
							// a renamed level has to be changed in both places.
							Touching(ref iGameObject, ref iLevel_100, "Level_100", ref iLevel_100_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_101, "Level_101", ref iLevel_101_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_102, "Level_102", ref iLevel_102_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_103, "Level_103", ref iLevel_103_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_104, "Level_104", ref iLevel_104_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_105, "Level_105", ref iLevel_105_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_106, "Level_106", ref iLevel_106_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_107, "Level_107", ref iLevel_107_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_108, "Level_108", ref iLevel_108_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_109, "Level_109", ref iLevel_109_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_110, "Level_110", ref iLevel_110_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_111, "Level_111", ref iLevel_111_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_112, "Level_112", ref iLevel_112_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_113, "Level_113", ref iLevel_113_padlock, GameMaps.Map_010_Curves, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_114, "Level_114", ref iLevel_114_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_115, "Level_115", ref iLevel_115_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_116, "Level_116", ref iLevel_116_padlock, GameMaps.Map_010_Curves, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_117, "Level_117", ref iLevel_117_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_118, "Level_118", ref iLevel_118_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_119, "Level_119", ref iLevel_119_padlock, GameMaps.Map_010_Curves, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_120, "Level_120", ref iLevel_120_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_121, "Level_121", ref iLevel_121_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_122, "Level_122", ref iLevel_122_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_123, "Level_123", ref iLevel_123_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_124, "Level_124", ref iLevel_124_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_125, "Level_125", ref iLevel_125_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_126, "Level_126", ref iLevel_126_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_127, "Level_127", ref iLevel_127_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_128, "Level_128", ref iLevel_128_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_129, "Level_129", ref iLevel_129_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_130, "Level_130", ref iLevel_130_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_131, "Level_131", ref iLevel_131_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_132, "Level_132", ref iLevel_132_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_133, "Level_133", ref iLevel_133_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_134, "Level_134", ref iLevel_134_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_135, "Level_135", ref iLevel_135_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_136, "Level_136", ref iLevel_136_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_137, "Level_137", ref iLevel_137_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_138, "Level_138", ref iLevel_138_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_139, "Level_139", ref iLevel_139_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_140, "Level_140", ref iLevel_140_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_141, "Level_141", ref iLevel_141_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_142, "Level_142", ref iLevel_142_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_143, "Level_143", ref iLevel_143_padlock, GameMaps.Map_016_Pit, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_144, "Level_144", ref iLevel_144_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_145, "Level_145", ref iLevel_145_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_146, "Level_146", ref iLevel_146_padlock, GameMaps.Map_016_Pit, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_147, "Level_147", ref iLevel_147_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_148, "Level_148", ref iLevel_148_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_149, "Level_149", ref iLevel_149_padlock, GameMaps.Map_016_Pit, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_150, "Level_150", ref iLevel_150_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_151, "Level_151", ref iLevel_151_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_152, "Level_152", ref iLevel_152_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_153, "Level_153", ref iLevel_153_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_154, "Level_154", ref iLevel_154_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_155, "Level_155", ref iLevel_155_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_156, "Level_156", ref iLevel_156_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_157, "Level_157", ref iLevel_157_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_158, "Level_158", ref iLevel_158_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_159, "Level_159", ref iLevel_159_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_160, "Level_160", ref iLevel_160_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_161, "Level_161", ref iLevel_161_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_162, "Level_162", ref iLevel_162_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_163, "Level_163", ref iLevel_163_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_164, "Level_164", ref iLevel_164_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_165, "Level_165", ref iLevel_165_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_166, "Level_166", ref iLevel_166_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_167, "Level_167", ref iLevel_167_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_168, "Level_168", ref iLevel_168_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_169, "Level_169", ref iLevel_169_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_170, "Level_170", ref iLevel_170_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_171, "Level_171", ref iLevel_171_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_172, "Level_172", ref iLevel_172_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_173, "Level_173", ref iLevel_173_padlock, GameMaps.Map_016_Pit, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_174, "Level_174", ref iLevel_174_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_175, "Level_175", ref iLevel_175_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_176, "Level_176", ref iLevel_176_padlock, GameMaps.Map_016_Pit, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_177, "Level_177", ref iLevel_177_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_178, "Level_178", ref iLevel_178_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_179, "Level_179", ref iLevel_179_padlock, GameMaps.Map_016_Pit, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_180, "Level_180", ref iLevel_180_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_181, "Level_181", ref iLevel_181_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_182, "Level_182", ref iLevel_182_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_183, "Level_183", ref iLevel_183_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_184, "Level_184", ref iLevel_184_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_185, "Level_185", ref iLevel_185_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_186, "Level_186", ref iLevel_186_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_187, "Level_187", ref iLevel_187_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_188, "Level_188", ref iLevel_188_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_189, "Level_189", ref iLevel_189_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_190, "Level_190", ref iLevel_190_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_191, "Level_191", ref iLevel_191_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_192, "Level_192", ref iLevel_192_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_193, "Level_193", ref iLevel_193_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_194, "Level_194", ref iLevel_194_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_195, "Level_195", ref iLevel_195_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_196, "Level_196", ref iLevel_196_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_197, "Level_197", ref iLevel_197_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_198, "Level_198", ref iLevel_198_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_199, "Level_199", ref iLevel_199_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.TimeRacing);
							// Level_200 is an ordinary entry in the run; no entry here is skipped
							// or handled out of level order.
							Touching(ref iGameObject, ref iLevel_200, "Level_200", ref iLevel_200_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_201, "Level_201", ref iLevel_201_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_202, "Level_202", ref iLevel_202_padlock, GameMaps.Map_010_Curves, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_203, "Level_203", ref iLevel_203_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_204, "Level_204", ref iLevel_204_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_205, "Level_205", ref iLevel_205_padlock, GameMaps.Map_010_Curves, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_206, "Level_206", ref iLevel_206_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_207, "Level_207", ref iLevel_207_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_208, "Level_208", ref iLevel_208_padlock, GameMaps.Map_010_Curves, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_209, "Level_209", ref iLevel_209_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_210, "Level_210", ref iLevel_210_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_211, "Level_211", ref iLevel_211_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_212, "Level_212", ref iLevel_212_padlock, GameMaps.Map_018_SWay, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_213, "Level_213", ref iLevel_213_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_214, "Level_214", ref iLevel_214_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_215, "Level_215", ref iLevel_215_padlock, GameMaps.Map_018_SWay, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_216, "Level_216", ref iLevel_216_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_217, "Level_217", ref iLevel_217_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_218, "Level_218", ref iLevel_218_padlock, GameMaps.Map_018_SWay, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_219, "Level_219", ref iLevel_219_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_220, "Level_220", ref iLevel_220_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_221, "Level_221", ref iLevel_221_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_222, "Level_222", ref iLevel_222_padlock, GameMaps.Map_016_Pit, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_223, "Level_223", ref iLevel_223_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_224, "Level_224", ref iLevel_224_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_225, "Level_225", ref iLevel_225_padlock, GameMaps.Map_016_Pit, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_226, "Level_226", ref iLevel_226_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_227, "Level_227", ref iLevel_227_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_228, "Level_228", ref iLevel_228_padlock, GameMaps.Map_016_Pit, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_229, "Level_229", ref iLevel_229_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_230, "Level_230", ref iLevel_230_padlock, GameMaps.Map_016_Pit, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_231, "Level_231", ref iLevel_231_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_232, "Level_232", ref iLevel_232_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_233, "Level_233", ref iLevel_233_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_234, "Level_234", ref iLevel_234_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_235, "Level_235", ref iLevel_235_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_236, "Level_236", ref iLevel_236_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_237, "Level_237", ref iLevel_237_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_238, "Level_238", ref iLevel_238_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_239, "Level_239", ref iLevel_239_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_240, "Level_240", ref iLevel_240_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_241, "Level_241", ref iLevel_241_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_242, "Level_242", ref iLevel_242_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_243, "Level_243", ref iLevel_243_padlock, GameMaps.Map_010_Curves, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_244, "Level_244", ref iLevel_244_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_245, "Level_245", ref iLevel_245_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_246, "Level_246", ref iLevel_246_padlock, GameMaps.Map_010_Curves, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_247, "Level_247", ref iLevel_247_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_248, "Level_248", ref iLevel_248_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_249, "Level_249", ref iLevel_249_padlock, GameMaps.Map_010_Curves, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_250, "Level_250", ref iLevel_250_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_251, "Level_251", ref iLevel_251_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_252, "Level_252", ref iLevel_252_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_253, "Level_253", ref iLevel_253_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_254, "Level_254", ref iLevel_254_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_255, "Level_255", ref iLevel_255_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_256, "Level_256", ref iLevel_256_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_257, "Level_257", ref iLevel_257_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_258, "Level_258", ref iLevel_258_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_259, "Level_259", ref iLevel_259_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_260, "Level_260", ref iLevel_260_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_261, "Level_261", ref iLevel_261_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_262, "Level_262", ref iLevel_262_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_263, "Level_263", ref iLevel_263_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_264, "Level_264", ref iLevel_264_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_265, "Level_265", ref iLevel_265_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_266, "Level_266", ref iLevel_266_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_267, "Level_267", ref iLevel_267_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_268, "Level_268", ref iLevel_268_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_269, "Level_269", ref iLevel_269_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_270, "Level_270", ref iLevel_270_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_271, "Level_271", ref iLevel_271_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_272, "Level_272", ref iLevel_272_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_273, "Level_273", ref iLevel_273_padlock, GameMaps.Map_018_SWay, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_274, "Level_274", ref iLevel_274_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_275, "Level_275", ref iLevel_275_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_276, "Level_276", ref iLevel_276_padlock, GameMaps.Map_018_SWay, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_277, "Level_277", ref iLevel_277_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_278, "Level_278", ref iLevel_278_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_279, "Level_279", ref iLevel_279_padlock, GameMaps.Map_018_SWay, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_280, "Level_280", ref iLevel_280_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_281, "Level_281", ref iLevel_281_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_282, "Level_282", ref iLevel_282_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_283, "Level_283", ref iLevel_283_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_284, "Level_284", ref iLevel_284_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_285, "Level_285", ref iLevel_285_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_286, "Level_286", ref iLevel_286_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_287, "Level_287", ref iLevel_287_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_288, "Level_288", ref iLevel_288_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_289, "Level_289", ref iLevel_289_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_290, "Level_290", ref iLevel_290_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_291, "Level_291", ref iLevel_291_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_292, "Level_292", ref iLevel_292_padlock, GameMaps.Map_016_Pit, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_293, "Level_293", ref iLevel_293_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_294, "Level_294", ref iLevel_294_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_295, "Level_295", ref iLevel_295_padlock, GameMaps.Map_016_Pit, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_296, "Level_296", ref iLevel_296_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_297, "Level_297", ref iLevel_297_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_298, "Level_298", ref iLevel_298_padlock, GameMaps.Map_016_Pit, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_299, "Level_299", ref iLevel_299_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.FreeRacing);
							// Level_300 is an ordinary entry in the run.
							Touching(ref iGameObject, ref iLevel_300, "Level_300", ref iLevel_300_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_301, "Level_301", ref iLevel_301_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_302, "Level_302", ref iLevel_302_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_303, "Level_303", ref iLevel_303_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_304, "Level_304", ref iLevel_304_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_305, "Level_305", ref iLevel_305_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_306, "Level_306", ref iLevel_306_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_307, "Level_307", ref iLevel_307_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_308, "Level_308", ref iLevel_308_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_309, "Level_309", ref iLevel_309_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_310, "Level_310", ref iLevel_310_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_311, "Level_311", ref iLevel_311_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_312, "Level_312", ref iLevel_312_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_313, "Level_313", ref iLevel_313_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_314, "Level_314", ref iLevel_314_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_315, "Level_315", ref iLevel_315_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_316, "Level_316", ref iLevel_316_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_317, "Level_317", ref iLevel_317_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_318, "Level_318", ref iLevel_318_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_319, "Level_319", ref iLevel_319_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_320, "Level_320", ref iLevel_320_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_321, "Level_321", ref iLevel_321_padlock, GameMaps.Map_010_Curves, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_322, "Level_322", ref iLevel_322_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_323, "Level_323", ref iLevel_323_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_324, "Level_324", ref iLevel_324_padlock, GameMaps.Map_010_Curves, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_325, "Level_325", ref iLevel_325_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_326, "Level_326", ref iLevel_326_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_327, "Level_327", ref iLevel_327_padlock, GameMaps.Map_010_Curves, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_328, "Level_328", ref iLevel_328_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_329, "Level_329", ref iLevel_329_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_330, "Level_330", ref iLevel_330_padlock, GameMaps.Map_010_Curves, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_331, "Level_331", ref iLevel_331_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_332, "Level_332", ref iLevel_332_padlock, GameMaps.Map_016_Pit, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_333, "Level_333", ref iLevel_333_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_334, "Level_334", ref iLevel_334_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_335, "Level_335", ref iLevel_335_padlock, GameMaps.Map_016_Pit, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_336, "Level_336", ref iLevel_336_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_337, "Level_337", ref iLevel_337_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_338, "Level_338", ref iLevel_338_padlock, GameMaps.Map_016_Pit, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_339, "Level_339", ref iLevel_339_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_340, "Level_340", ref iLevel_340_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_341, "Level_341", ref iLevel_341_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_342, "Level_342", ref iLevel_342_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_343, "Level_343", ref iLevel_343_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_344, "Level_344", ref iLevel_344_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_345, "Level_345", ref iLevel_345_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_346, "Level_346", ref iLevel_346_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_347, "Level_347", ref iLevel_347_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_348, "Level_348", ref iLevel_348_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_349, "Level_349", ref iLevel_349_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_350, "Level_350", ref iLevel_350_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_351, "Level_351", ref iLevel_351_padlock, GameMaps.Map_018_SWay, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_352, "Level_352", ref iLevel_352_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_353, "Level_353", ref iLevel_353_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_354, "Level_354", ref iLevel_354_padlock, GameMaps.Map_018_SWay, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_355, "Level_355", ref iLevel_355_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_356, "Level_356", ref iLevel_356_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_357, "Level_357", ref iLevel_357_padlock, GameMaps.Map_018_SWay, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_358, "Level_358", ref iLevel_358_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_359, "Level_359", ref iLevel_359_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_360, "Level_360", ref iLevel_360_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_361, "Level_361", ref iLevel_361_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_362, "Level_362", ref iLevel_362_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_363, "Level_363", ref iLevel_363_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_364, "Level_364", ref iLevel_364_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_365, "Level_365", ref iLevel_365_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_366, "Level_366", ref iLevel_366_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_367, "Level_367", ref iLevel_367_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_368, "Level_368", ref iLevel_368_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_369, "Level_369", ref iLevel_369_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_370, "Level_370", ref iLevel_370_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_371, "Level_371", ref iLevel_371_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_372, "Level_372", ref iLevel_372_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_373, "Level_373", ref iLevel_373_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_374, "Level_374", ref iLevel_374_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_375, "Level_375", ref iLevel_375_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_376, "Level_376", ref iLevel_376_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_377, "Level_377", ref iLevel_377_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_378, "Level_378", ref iLevel_378_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_379, "Level_379", ref iLevel_379_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_380, "Level_380", ref iLevel_380_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_381, "Level_381", ref iLevel_381_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_382, "Level_382", ref iLevel_382_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_383, "Level_383", ref iLevel_383_padlock, GameMaps.Map_010_Curves, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_384, "Level_384", ref iLevel_384_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_385, "Level_385", ref iLevel_385_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_386, "Level_386", ref iLevel_386_padlock, GameMaps.Map_010_Curves, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_387, "Level_387", ref iLevel_387_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_388, "Level_388", ref iLevel_388_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_389, "Level_389", ref iLevel_389_padlock, GameMaps.Map_010_Curves, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_390, "Level_390", ref iLevel_390_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_391, "Level_391", ref iLevel_391_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_392, "Level_392", ref iLevel_392_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_393, "Level_393", ref iLevel_393_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_394, "Level_394", ref iLevel_394_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_395, "Level_395", ref iLevel_395_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_396, "Level_396", ref iLevel_396_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_397, "Level_397", ref iLevel_397_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_398, "Level_398", ref iLevel_398_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_399, "Level_399", ref iLevel_399_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.FreeRacing);
							// Level_400 is an ordinary entry in the run.
							Touching(ref iGameObject, ref iLevel_400, "Level_400", ref iLevel_400_padlock, GameMaps.Map_002_Autobahn, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_401, "Level_401", ref iLevel_401_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_402, "Level_402", ref iLevel_402_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_403, "Level_403", ref iLevel_403_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_404, "Level_404", ref iLevel_404_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_405, "Level_405", ref iLevel_405_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_406, "Level_406", ref iLevel_406_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_407, "Level_407", ref iLevel_407_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_408, "Level_408", ref iLevel_408_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_409, "Level_409", ref iLevel_409_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_410, "Level_410", ref iLevel_410_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_411, "Level_411", ref iLevel_411_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_412, "Level_412", ref iLevel_412_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_413, "Level_413", ref iLevel_413_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_414, "Level_414", ref iLevel_414_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_415, "Level_415", ref iLevel_415_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_416, "Level_416", ref iLevel_416_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_417, "Level_417", ref iLevel_417_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_418, "Level_418", ref iLevel_418_padlock, GameMaps.Map_004_RedSky, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_419, "Level_419", ref iLevel_419_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_420, "Level_420", ref iLevel_420_padlock, GameMaps.Map_012_SDrive, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_421, "Level_421", ref iLevel_421_padlock, GameMaps.Map_010_Curves, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_422, "Level_422", ref iLevel_422_padlock, GameMaps.Map_016_Pit, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_423, "Level_423", ref iLevel_423_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_424, "Level_424", ref iLevel_424_padlock, GameMaps.Map_010_Curves, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_425, "Level_425", ref iLevel_425_padlock, GameMaps.Map_016_Pit, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_426, "Level_426", ref iLevel_426_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_427, "Level_427", ref iLevel_427_padlock, GameMaps.Map_010_Curves, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_428, "Level_428", ref iLevel_428_padlock, GameMaps.Map_016_Pit, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_429, "Level_429", ref iLevel_429_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_430, "Level_430", ref iLevel_430_padlock, GameMaps.Map_010_Curves, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_431, "Level_431", ref iLevel_431_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_432, "Level_432", ref iLevel_432_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_433, "Level_433", ref iLevel_433_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_434, "Level_434", ref iLevel_434_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_435, "Level_435", ref iLevel_435_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_436, "Level_436", ref iLevel_436_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_437, "Level_437", ref iLevel_437_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_438, "Level_438", ref iLevel_438_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_439, "Level_439", ref iLevel_439_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_440, "Level_440", ref iLevel_440_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_441, "Level_441", ref iLevel_441_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_442, "Level_442", ref iLevel_442_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_443, "Level_443", ref iLevel_443_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_444, "Level_444", ref iLevel_444_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_445, "Level_445", ref iLevel_445_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_446, "Level_446", ref iLevel_446_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_447, "Level_447", ref iLevel_447_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_448, "Level_448", ref iLevel_448_padlock, GameMaps.Map_007_SmallLake, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_449, "Level_449", ref iLevel_449_padlock, GameMaps.Map_014_Ruins, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_450, "Level_450", ref iLevel_450_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_451, "Level_451", ref iLevel_451_padlock, GameMaps.Map_018_SWay, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_452, "Level_452", ref iLevel_452_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_453, "Level_453", ref iLevel_453_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_454, "Level_454", ref iLevel_454_padlock, GameMaps.Map_018_SWay, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_455, "Level_455", ref iLevel_455_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_456, "Level_456", ref iLevel_456_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_457, "Level_457", ref iLevel_457_padlock, GameMaps.Map_018_SWay, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_458, "Level_458", ref iLevel_458_padlock, GameMaps.Map_020_FirstLook, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_459, "Level_459", ref iLevel_459_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_460, "Level_460", ref iLevel_460_padlock, GameMaps.Map_018_SWay, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_461, "Level_461", ref iLevel_461_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.FordShelby, VehicleColors.FordShelbyColors.SilverGray, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_462, "Level_462", ref iLevel_462_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_463, "Level_463", ref iLevel_463_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_464, "Level_464", ref iLevel_464_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_465, "Level_465", ref iLevel_465_padlock, GameMaps.Map_009_CrissCross, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_466, "Level_466", ref iLevel_466_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_467, "Level_467", ref iLevel_467_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_468, "Level_468", ref iLevel_468_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_469, "Level_469", ref iLevel_469_padlock, GameMaps.Map_006_Vegetation, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_470, "Level_470", ref iLevel_470_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_471, "Level_471", ref iLevel_471_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Green, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_472, "Level_472", ref iLevel_472_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_473, "Level_473", ref iLevel_473_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.BlueWhite, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_474, "Level_474", ref iLevel_474_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_475, "Level_475", ref iLevel_475_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_476, "Level_476", ref iLevel_476_padlock, GameMaps.Map_008_UDrive, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_477, "Level_477", ref iLevel_477_padlock, GameMaps.Map_021_GreenRock, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.LightBlue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_478, "Level_478", ref iLevel_478_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.SilverStrippedDirty, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_479, "Level_479", ref iLevel_479_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Yellow, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_480, "Level_480", ref iLevel_480_padlock, GameMaps.Map_015_HighWay, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_481, "Level_481", ref iLevel_481_padlock, GameMaps.Map_022_SandBox, 2, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.Orange, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_482, "Level_482", ref iLevel_482_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Red, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_483, "Level_483", ref iLevel_483_padlock, GameMaps.Map_018_SWay, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_484, "Level_484", ref iLevel_484_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.ChevroletCamaro, VehicleColors.ChevroletCamaroColors.GrayGreen, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_485, "Level_485", ref iLevel_485_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_486, "Level_486", ref iLevel_486_padlock, GameMaps.Map_018_SWay, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_487, "Level_487", ref iLevel_487_padlock, GameMaps.Map_013_MovingBridge, 1, Vehicles.FordShelby, VehicleColors.FordShelbyColors.RedGray, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_488, "Level_488", ref iLevel_488_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_489, "Level_489", ref iLevel_489_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_490, "Level_490", ref iLevel_490_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_491, "Level_491", ref iLevel_491_padlock, GameMaps.Map_003_SmallRiver, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Green, GameMods.TimeRacing);
							Touching(ref iGameObject, ref iLevel_492, "Level_492", ref iLevel_492_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_493, "Level_493", ref iLevel_493_padlock, GameMaps.Map_016_Pit, 1, Vehicles.ToyotaGT, VehicleColors.ToyotaGTColors.Gold, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_494, "Level_494", ref iLevel_494_padlock, GameMaps.Map_011_LongDrive, 1, Vehicles.MitsubishiPickup, VehicleColors.MitsubishiPickupColors.Blue, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_495, "Level_495", ref iLevel_495_padlock, GameMaps.Map_022_SandBox, 1, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Claret, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_496, "Level_496", ref iLevel_496_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.MitsubishiEVOX, VehicleColors.MitsubishiEVOXColors.Blue, GameMods.FreeRacing);
							Touching(ref iGameObject, ref iLevel_497, "Level_497", ref iLevel_497_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Red, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_498, "Level_498", ref iLevel_498_padlock, GameMaps.Map_021_GreenRock, 2, Vehicles.Nissan370Z, VehicleColors.Nissan370ZColors.Yellow, GameMods.RivalRacing);
							Touching(ref iGameObject, ref iLevel_499, "Level_499", ref iLevel_499_padlock, GameMaps.Map_001_PalmBeach, 1, Vehicles.BMWZ4, VehicleColors.BMWZ4Colors.Blue, GameMods.FreeRacing);
							// Level_500 is the last Touching call; the button checks follow only
							// after all 499 level calls have run.
							Touching(ref iGameObject, ref iLevel_500, "Level_500", ref iLevel_500_padlock, GameMaps.Map_005_BlueRiver, 1, Vehicles.LamborghiniGallardo, VehicleColors.LamborghiniGallardoColors.Orange, GameMods.RivalRacing);
							
							// The buy button changes LoadingMap only; LoadingLevel and the vehicle
							// settings keep whatever values they already had.
							if (iGameObject == iBuyButton)
							{
								GlobalScript.LoadingMap = "Scene_Buy";
								Application.LoadLevel(GlobalScript.LoadingMap);
							}
							if (iGameObject == iUnlockButton)
							{
								// bUnlockScript is set before the unlock scene is requested, so
								// the flag is already in GlobalScript when the load call is made.
								GlobalScript.bUnlockScript = true;
								
								GlobalScript.LoadingMap = "Scene_Unlock";
								Application.LoadLevel(GlobalScript.LoadingMap);
							}
							// These three button checks are separate if statements rather than an
							// else chain; each compares the same hit object against a different
							// button field.
							if (iGameObject == iExitButton)
							{
								// Exiting records bGameExit and turns music off in GlobalScript
								// before quitting.
								GlobalScript.bGameExit = true;
								GlobalScript.bMusicON  = false;
								// This call passes the literal 1.0f rather than the loud or silent
								// values used elsewhere in this method.
								SetMusicVolume(1.0f);
								// A full garbage collection is forced just before
								// Application.Quit. Application.Quit has no effect in the Unity
								// editor, so in the editor the menu keeps running after this
								// branch.
								GC.Collect();
								Application.Quit();
							}
							
						}
						
					}
					
					
					
				}
				
			}
			
			
			
			// bTouching is a field, so this block runs on any frame where no touch set it true:
			// frames with no fingers at all and the frame on which the last finger lifts. It does
			// not run while a finger is held still, because the Stationary phase never clears the
			// flag.
			if (bTouching == false)
			{
				// Level 1 is restored to vButtonOriginalSize inline, undoing the
				// vButtonPressedSize set when it was pressed.
				iLevel_001.transform.localScale  = vButtonOriginalSize;

				// GameObjectNotTouching runs for levels 2 to 500, 499 calls with each level object
				// and its padlock, on every idle frame rather than only once after a release.
				GameObjectNotTouching(ref iLevel_002, ref iLevel_002_padlock);
				GameObjectNotTouching(ref iLevel_003, ref iLevel_003_padlock);
				GameObjectNotTouching(ref iLevel_004, ref iLevel_004_padlock);
				GameObjectNotTouching(ref iLevel_005, ref iLevel_005_padlock);
				GameObjectNotTouching(ref iLevel_006, ref iLevel_006_padlock);
				GameObjectNotTouching(ref iLevel_007, ref iLevel_007_padlock);
				GameObjectNotTouching(ref iLevel_008, ref iLevel_008_padlock);
				GameObjectNotTouching(ref iLevel_009, ref iLevel_009_padlock);
				GameObjectNotTouching(ref iLevel_010, ref iLevel_010_padlock);
				GameObjectNotTouching(ref iLevel_011, ref iLevel_011_padlock);
				GameObjectNotTouching(ref iLevel_012, ref iLevel_012_padlock);
				GameObjectNotTouching(ref iLevel_013, ref iLevel_013_padlock);
				GameObjectNotTouching(ref iLevel_014, ref iLevel_014_padlock);
				GameObjectNotTouching(ref iLevel_015, ref iLevel_015_padlock);
				GameObjectNotTouching(ref iLevel_016, ref iLevel_016_padlock);
				GameObjectNotTouching(ref iLevel_017, ref iLevel_017_padlock);
				GameObjectNotTouching(ref iLevel_018, ref iLevel_018_padlock);
				GameObjectNotTouching(ref iLevel_019, ref iLevel_019_padlock);
				GameObjectNotTouching(ref iLevel_020, ref iLevel_020_padlock);
				GameObjectNotTouching(ref iLevel_021, ref iLevel_021_padlock);
				GameObjectNotTouching(ref iLevel_022, ref iLevel_022_padlock);
				GameObjectNotTouching(ref iLevel_023, ref iLevel_023_padlock);
				GameObjectNotTouching(ref iLevel_024, ref iLevel_024_padlock);
				GameObjectNotTouching(ref iLevel_025, ref iLevel_025_padlock);
				GameObjectNotTouching(ref iLevel_026, ref iLevel_026_padlock);
				GameObjectNotTouching(ref iLevel_027, ref iLevel_027_padlock);
				GameObjectNotTouching(ref iLevel_028, ref iLevel_028_padlock);
				GameObjectNotTouching(ref iLevel_029, ref iLevel_029_padlock);
				GameObjectNotTouching(ref iLevel_030, ref iLevel_030_padlock);
				GameObjectNotTouching(ref iLevel_031, ref iLevel_031_padlock);
				GameObjectNotTouching(ref iLevel_032, ref iLevel_032_padlock);
				GameObjectNotTouching(ref iLevel_033, ref iLevel_033_padlock);
				GameObjectNotTouching(ref iLevel_034, ref iLevel_034_padlock);
				GameObjectNotTouching(ref iLevel_035, ref iLevel_035_padlock);
				GameObjectNotTouching(ref iLevel_036, ref iLevel_036_padlock);
				GameObjectNotTouching(ref iLevel_037, ref iLevel_037_padlock);
				GameObjectNotTouching(ref iLevel_038, ref iLevel_038_padlock);
				GameObjectNotTouching(ref iLevel_039, ref iLevel_039_padlock);
				GameObjectNotTouching(ref iLevel_040, ref iLevel_040_padlock);
				GameObjectNotTouching(ref iLevel_041, ref iLevel_041_padlock);
				GameObjectNotTouching(ref iLevel_042, ref iLevel_042_padlock);
				GameObjectNotTouching(ref iLevel_043, ref iLevel_043_padlock);
				GameObjectNotTouching(ref iLevel_044, ref iLevel_044_padlock);
				GameObjectNotTouching(ref iLevel_045, ref iLevel_045_padlock);
				GameObjectNotTouching(ref iLevel_046, ref iLevel_046_padlock);
				GameObjectNotTouching(ref iLevel_047, ref iLevel_047_padlock);
				GameObjectNotTouching(ref iLevel_048, ref iLevel_048_padlock);
				GameObjectNotTouching(ref iLevel_049, ref iLevel_049_padlock);
				GameObjectNotTouching(ref iLevel_050, ref iLevel_050_padlock);
				GameObjectNotTouching(ref iLevel_051, ref iLevel_051_padlock);
				GameObjectNotTouching(ref iLevel_052, ref iLevel_052_padlock);
				GameObjectNotTouching(ref iLevel_053, ref iLevel_053_padlock);
				GameObjectNotTouching(ref iLevel_054, ref iLevel_054_padlock);
				GameObjectNotTouching(ref iLevel_055, ref iLevel_055_padlock);
				GameObjectNotTouching(ref iLevel_056, ref iLevel_056_padlock);
				GameObjectNotTouching(ref iLevel_057, ref iLevel_057_padlock);
				GameObjectNotTouching(ref iLevel_058, ref iLevel_058_padlock);
				GameObjectNotTouching(ref iLevel_059, ref iLevel_059_padlock);
				GameObjectNotTouching(ref iLevel_060, ref iLevel_060_padlock);
				GameObjectNotTouching(ref iLevel_061, ref iLevel_061_padlock);
				GameObjectNotTouching(ref iLevel_062, ref iLevel_062_padlock);
				GameObjectNotTouching(ref iLevel_063, ref iLevel_063_padlock);
				GameObjectNotTouching(ref iLevel_064, ref iLevel_064_padlock);
				GameObjectNotTouching(ref iLevel_065, ref iLevel_065_padlock);
				GameObjectNotTouching(ref iLevel_066, ref iLevel_066_padlock);
				GameObjectNotTouching(ref iLevel_067, ref iLevel_067_padlock);
				GameObjectNotTouching(ref iLevel_068, ref iLevel_068_padlock);
				GameObjectNotTouching(ref iLevel_069, ref iLevel_069_padlock);
				GameObjectNotTouching(ref iLevel_070, ref iLevel_070_padlock);
				GameObjectNotTouching(ref iLevel_071, ref iLevel_071_padlock);
				GameObjectNotTouching(ref iLevel_072, ref iLevel_072_padlock);
				GameObjectNotTouching(ref iLevel_073, ref iLevel_073_padlock);
				GameObjectNotTouching(ref iLevel_074, ref iLevel_074_padlock);
				GameObjectNotTouching(ref iLevel_075, ref iLevel_075_padlock);
				GameObjectNotTouching(ref iLevel_076, ref iLevel_076_padlock);
				GameObjectNotTouching(ref iLevel_077, ref iLevel_077_padlock);
				GameObjectNotTouching(ref iLevel_078, ref iLevel_078_padlock);
				GameObjectNotTouching(ref iLevel_079, ref iLevel_079_padlock);
				GameObjectNotTouching(ref iLevel_080, ref iLevel_080_padlock);
				GameObjectNotTouching(ref iLevel_081, ref iLevel_081_padlock);
				GameObjectNotTouching(ref iLevel_082, ref iLevel_082_padlock);
				GameObjectNotTouching(ref iLevel_083, ref iLevel_083_padlock);
				GameObjectNotTouching(ref iLevel_084, ref iLevel_084_padlock);
				GameObjectNotTouching(ref iLevel_085, ref iLevel_085_padlock);
				GameObjectNotTouching(ref iLevel_086, ref iLevel_086_padlock);
				GameObjectNotTouching(ref iLevel_087, ref iLevel_087_padlock);
				GameObjectNotTouching(ref iLevel_088, ref iLevel_088_padlock);
				GameObjectNotTouching(ref iLevel_089, ref iLevel_089_padlock);
				GameObjectNotTouching(ref iLevel_090, ref iLevel_090_padlock);
				GameObjectNotTouching(ref iLevel_091, ref iLevel_091_padlock);
				GameObjectNotTouching(ref iLevel_092, ref iLevel_092_padlock);
				GameObjectNotTouching(ref iLevel_093, ref iLevel_093_padlock);
				GameObjectNotTouching(ref iLevel_094, ref iLevel_094_padlock);
				GameObjectNotTouching(ref iLevel_095, ref iLevel_095_padlock);
				GameObjectNotTouching(ref iLevel_096, ref iLevel_096_padlock);
				GameObjectNotTouching(ref iLevel_097, ref iLevel_097_padlock);
				GameObjectNotTouching(ref iLevel_098, ref iLevel_098_padlock);
				GameObjectNotTouching(ref iLevel_099, ref iLevel_099_padlock);
				GameObjectNotTouching(ref iLevel_100, ref iLevel_100_padlock);
				GameObjectNotTouching(ref iLevel_101, ref iLevel_101_padlock);
				GameObjectNotTouching(ref iLevel_102, ref iLevel_102_padlock);
				GameObjectNotTouching(ref iLevel_103, ref iLevel_103_padlock);
				GameObjectNotTouching(ref iLevel_104, ref iLevel_104_padlock);
				GameObjectNotTouching(ref iLevel_105, ref iLevel_105_padlock);
				GameObjectNotTouching(ref iLevel_106, ref iLevel_106_padlock);
				GameObjectNotTouching(ref iLevel_107, ref iLevel_107_padlock);
				GameObjectNotTouching(ref iLevel_108, ref iLevel_108_padlock);
				GameObjectNotTouching(ref iLevel_109, ref iLevel_109_padlock);
				GameObjectNotTouching(ref iLevel_110, ref iLevel_110_padlock);
				GameObjectNotTouching(ref iLevel_111, ref iLevel_111_padlock);
				GameObjectNotTouching(ref iLevel_112, ref iLevel_112_padlock);
				GameObjectNotTouching(ref iLevel_113, ref iLevel_113_padlock);
				GameObjectNotTouching(ref iLevel_114, ref iLevel_114_padlock);
				GameObjectNotTouching(ref iLevel_115, ref iLevel_115_padlock);
				GameObjectNotTouching(ref iLevel_116, ref iLevel_116_padlock);
				GameObjectNotTouching(ref iLevel_117, ref iLevel_117_padlock);
				GameObjectNotTouching(ref iLevel_118, ref iLevel_118_padlock);
				GameObjectNotTouching(ref iLevel_119, ref iLevel_119_padlock);
				GameObjectNotTouching(ref iLevel_120, ref iLevel_120_padlock);
				GameObjectNotTouching(ref iLevel_121, ref iLevel_121_padlock);
				GameObjectNotTouching(ref iLevel_122, ref iLevel_122_padlock);
				GameObjectNotTouching(ref iLevel_123, ref iLevel_123_padlock);
				GameObjectNotTouching(ref iLevel_124, ref iLevel_124_padlock);
				GameObjectNotTouching(ref iLevel_125, ref iLevel_125_padlock);
				GameObjectNotTouching(ref iLevel_126, ref iLevel_126_padlock);
				GameObjectNotTouching(ref iLevel_127, ref iLevel_127_padlock);
				GameObjectNotTouching(ref iLevel_128, ref iLevel_128_padlock);
				GameObjectNotTouching(ref iLevel_129, ref iLevel_129_padlock);
				GameObjectNotTouching(ref iLevel_130, ref iLevel_130_padlock);
				GameObjectNotTouching(ref iLevel_131, ref iLevel_131_padlock);
				GameObjectNotTouching(ref iLevel_132, ref iLevel_132_padlock);
				GameObjectNotTouching(ref iLevel_133, ref iLevel_133_padlock);
				GameObjectNotTouching(ref iLevel_134, ref iLevel_134_padlock);
				GameObjectNotTouching(ref iLevel_135, ref iLevel_135_padlock);
				GameObjectNotTouching(ref iLevel_136, ref iLevel_136_padlock);
				GameObjectNotTouching(ref iLevel_137, ref iLevel_137_padlock);
				GameObjectNotTouching(ref iLevel_138, ref iLevel_138_padlock);
				GameObjectNotTouching(ref iLevel_139, ref iLevel_139_padlock);
				GameObjectNotTouching(ref iLevel_140, ref iLevel_140_padlock);
				GameObjectNotTouching(ref iLevel_141, ref iLevel_141_padlock);
				GameObjectNotTouching(ref iLevel_142, ref iLevel_142_padlock);
				GameObjectNotTouching(ref iLevel_143, ref iLevel_143_padlock);
				GameObjectNotTouching(ref iLevel_144, ref iLevel_144_padlock);
				GameObjectNotTouching(ref iLevel_145, ref iLevel_145_padlock);
				GameObjectNotTouching(ref iLevel_146, ref iLevel_146_padlock);
				GameObjectNotTouching(ref iLevel_147, ref iLevel_147_padlock);
				GameObjectNotTouching(ref iLevel_148, ref iLevel_148_padlock);
				GameObjectNotTouching(ref iLevel_149, ref iLevel_149_padlock);
				GameObjectNotTouching(ref iLevel_150, ref iLevel_150_padlock);
				GameObjectNotTouching(ref iLevel_151, ref iLevel_151_padlock);
				GameObjectNotTouching(ref iLevel_152, ref iLevel_152_padlock);
				GameObjectNotTouching(ref iLevel_153, ref iLevel_153_padlock);
				GameObjectNotTouching(ref iLevel_154, ref iLevel_154_padlock);
				GameObjectNotTouching(ref iLevel_155, ref iLevel_155_padlock);
				GameObjectNotTouching(ref iLevel_156, ref iLevel_156_padlock);
				GameObjectNotTouching(ref iLevel_157, ref iLevel_157_padlock);
				GameObjectNotTouching(ref iLevel_158, ref iLevel_158_padlock);
				GameObjectNotTouching(ref iLevel_159, ref iLevel_159_padlock);
				GameObjectNotTouching(ref iLevel_160, ref iLevel_160_padlock);
				GameObjectNotTouching(ref iLevel_161, ref iLevel_161_padlock);
				GameObjectNotTouching(ref iLevel_162, ref iLevel_162_padlock);
				GameObjectNotTouching(ref iLevel_163, ref iLevel_163_padlock);
				GameObjectNotTouching(ref iLevel_164, ref iLevel_164_padlock);
				GameObjectNotTouching(ref iLevel_165, ref iLevel_165_padlock);
				GameObjectNotTouching(ref iLevel_166, ref iLevel_166_padlock);
				GameObjectNotTouching(ref iLevel_167, ref iLevel_167_padlock);
				GameObjectNotTouching(ref iLevel_168, ref iLevel_168_padlock);
				GameObjectNotTouching(ref iLevel_169, ref iLevel_169_padlock);
				GameObjectNotTouching(ref iLevel_170, ref iLevel_170_padlock);
				GameObjectNotTouching(ref iLevel_171, ref iLevel_171_padlock);
				GameObjectNotTouching(ref iLevel_172, ref iLevel_172_padlock);
				GameObjectNotTouching(ref iLevel_173, ref iLevel_173_padlock);
				GameObjectNotTouching(ref iLevel_174, ref iLevel_174_padlock);
				GameObjectNotTouching(ref iLevel_175, ref iLevel_175_padlock);
				GameObjectNotTouching(ref iLevel_176, ref iLevel_176_padlock);
				GameObjectNotTouching(ref iLevel_177, ref iLevel_177_padlock);
				GameObjectNotTouching(ref iLevel_178, ref iLevel_178_padlock);
				GameObjectNotTouching(ref iLevel_179, ref iLevel_179_padlock);
				GameObjectNotTouching(ref iLevel_180, ref iLevel_180_padlock);
				GameObjectNotTouching(ref iLevel_181, ref iLevel_181_padlock);
				GameObjectNotTouching(ref iLevel_182, ref iLevel_182_padlock);
				GameObjectNotTouching(ref iLevel_183, ref iLevel_183_padlock);
				GameObjectNotTouching(ref iLevel_184, ref iLevel_184_padlock);
				GameObjectNotTouching(ref iLevel_185, ref iLevel_185_padlock);
				GameObjectNotTouching(ref iLevel_186, ref iLevel_186_padlock);
				GameObjectNotTouching(ref iLevel_187, ref iLevel_187_padlock);
				GameObjectNotTouching(ref iLevel_188, ref iLevel_188_padlock);
				GameObjectNotTouching(ref iLevel_189, ref iLevel_189_padlock);
				GameObjectNotTouching(ref iLevel_190, ref iLevel_190_padlock);
				GameObjectNotTouching(ref iLevel_191, ref iLevel_191_padlock);
				GameObjectNotTouching(ref iLevel_192, ref iLevel_192_padlock);
				GameObjectNotTouching(ref iLevel_193, ref iLevel_193_padlock);
				GameObjectNotTouching(ref iLevel_194, ref iLevel_194_padlock);
				GameObjectNotTouching(ref iLevel_195, ref iLevel_195_padlock);
				GameObjectNotTouching(ref iLevel_196, ref iLevel_196_padlock);
				GameObjectNotTouching(ref iLevel_197, ref iLevel_197_padlock);
				GameObjectNotTouching(ref iLevel_198, ref iLevel_198_padlock);
				GameObjectNotTouching(ref iLevel_199, ref iLevel_199_padlock);
				GameObjectNotTouching(ref iLevel_200, ref iLevel_200_padlock);
				GameObjectNotTouching(ref iLevel_201, ref iLevel_201_padlock);
				GameObjectNotTouching(ref iLevel_202, ref iLevel_202_padlock);
				GameObjectNotTouching(ref iLevel_203, ref iLevel_203_padlock);
				GameObjectNotTouching(ref iLevel_204, ref iLevel_204_padlock);
				GameObjectNotTouching(ref iLevel_205, ref iLevel_205_padlock);
				GameObjectNotTouching(ref iLevel_206, ref iLevel_206_padlock);
				GameObjectNotTouching(ref iLevel_207, ref iLevel_207_padlock);
				GameObjectNotTouching(ref iLevel_208, ref iLevel_208_padlock);
				GameObjectNotTouching(ref iLevel_209, ref iLevel_209_padlock);
				GameObjectNotTouching(ref iLevel_210, ref iLevel_210_padlock);
				GameObjectNotTouching(ref iLevel_211, ref iLevel_211_padlock);
				GameObjectNotTouching(ref iLevel_212, ref iLevel_212_padlock);
				GameObjectNotTouching(ref iLevel_213, ref iLevel_213_padlock);
				GameObjectNotTouching(ref iLevel_214, ref iLevel_214_padlock);
				GameObjectNotTouching(ref iLevel_215, ref iLevel_215_padlock);
				GameObjectNotTouching(ref iLevel_216, ref iLevel_216_padlock);
				GameObjectNotTouching(ref iLevel_217, ref iLevel_217_padlock);
				GameObjectNotTouching(ref iLevel_218, ref iLevel_218_padlock);
				GameObjectNotTouching(ref iLevel_219, ref iLevel_219_padlock);
				GameObjectNotTouching(ref iLevel_220, ref iLevel_220_padlock);
				GameObjectNotTouching(ref iLevel_221, ref iLevel_221_padlock);
				GameObjectNotTouching(ref iLevel_222, ref iLevel_222_padlock);
				GameObjectNotTouching(ref iLevel_223, ref iLevel_223_padlock);
				GameObjectNotTouching(ref iLevel_224, ref iLevel_224_padlock);
				GameObjectNotTouching(ref iLevel_225, ref iLevel_225_padlock);
				GameObjectNotTouching(ref iLevel_226, ref iLevel_226_padlock);
				GameObjectNotTouching(ref iLevel_227, ref iLevel_227_padlock);
				GameObjectNotTouching(ref iLevel_228, ref iLevel_228_padlock);
				GameObjectNotTouching(ref iLevel_229, ref iLevel_229_padlock);
				GameObjectNotTouching(ref iLevel_230, ref iLevel_230_padlock);
				GameObjectNotTouching(ref iLevel_231, ref iLevel_231_padlock);
				GameObjectNotTouching(ref iLevel_232, ref iLevel_232_padlock);
				GameObjectNotTouching(ref iLevel_233, ref iLevel_233_padlock);
				GameObjectNotTouching(ref iLevel_234, ref iLevel_234_padlock);
				GameObjectNotTouching(ref iLevel_235, ref iLevel_235_padlock);
				GameObjectNotTouching(ref iLevel_236, ref iLevel_236_padlock);
				GameObjectNotTouching(ref iLevel_237, ref iLevel_237_padlock);
				GameObjectNotTouching(ref iLevel_238, ref iLevel_238_padlock);
				GameObjectNotTouching(ref iLevel_239, ref iLevel_239_padlock);
				GameObjectNotTouching(ref iLevel_240, ref iLevel_240_padlock);
				GameObjectNotTouching(ref iLevel_241, ref iLevel_241_padlock);
				GameObjectNotTouching(ref iLevel_242, ref iLevel_242_padlock);
				GameObjectNotTouching(ref iLevel_243, ref iLevel_243_padlock);
				GameObjectNotTouching(ref iLevel_244, ref iLevel_244_padlock);
				GameObjectNotTouching(ref iLevel_245, ref iLevel_245_padlock);
				GameObjectNotTouching(ref iLevel_246, ref iLevel_246_padlock);
				GameObjectNotTouching(ref iLevel_247, ref iLevel_247_padlock);
				GameObjectNotTouching(ref iLevel_248, ref iLevel_248_padlock);
				GameObjectNotTouching(ref iLevel_249, ref iLevel_249_padlock);
				GameObjectNotTouching(ref iLevel_250, ref iLevel_250_padlock);
				GameObjectNotTouching(ref iLevel_251, ref iLevel_251_padlock);
				GameObjectNotTouching(ref iLevel_252, ref iLevel_252_padlock);
				GameObjectNotTouching(ref iLevel_253, ref iLevel_253_padlock);
				GameObjectNotTouching(ref iLevel_254, ref iLevel_254_padlock);
				GameObjectNotTouching(ref iLevel_255, ref iLevel_255_padlock);
				GameObjectNotTouching(ref iLevel_256, ref iLevel_256_padlock);
				GameObjectNotTouching(ref iLevel_257, ref iLevel_257_padlock);
				GameObjectNotTouching(ref iLevel_258, ref iLevel_258_padlock);
				GameObjectNotTouching(ref iLevel_259, ref iLevel_259_padlock);
				GameObjectNotTouching(ref iLevel_260, ref iLevel_260_padlock);
				GameObjectNotTouching(ref iLevel_261, ref iLevel_261_padlock);
				GameObjectNotTouching(ref iLevel_262, ref iLevel_262_padlock);
				GameObjectNotTouching(ref iLevel_263, ref iLevel_263_padlock);
				GameObjectNotTouching(ref iLevel_264, ref iLevel_264_padlock);
				GameObjectNotTouching(ref iLevel_265, ref iLevel_265_padlock);
				GameObjectNotTouching(ref iLevel_266, ref iLevel_266_padlock);
				GameObjectNotTouching(ref iLevel_267, ref iLevel_267_padlock);
				GameObjectNotTouching(ref iLevel_268, ref iLevel_268_padlock);
				GameObjectNotTouching(ref iLevel_269, ref iLevel_269_padlock);
				GameObjectNotTouching(ref iLevel_270, ref iLevel_270_padlock);
				GameObjectNotTouching(ref iLevel_271, ref iLevel_271_padlock);
				GameObjectNotTouching(ref iLevel_272, ref iLevel_272_padlock);
				GameObjectNotTouching(ref iLevel_273, ref iLevel_273_padlock);
				GameObjectNotTouching(ref iLevel_274, ref iLevel_274_padlock);
				GameObjectNotTouching(ref iLevel_275, ref iLevel_275_padlock);
				GameObjectNotTouching(ref iLevel_276, ref iLevel_276_padlock);
				GameObjectNotTouching(ref iLevel_277, ref iLevel_277_padlock);
				GameObjectNotTouching(ref iLevel_278, ref iLevel_278_padlock);
				GameObjectNotTouching(ref iLevel_279, ref iLevel_279_padlock);
				GameObjectNotTouching(ref iLevel_280, ref iLevel_280_padlock);
				GameObjectNotTouching(ref iLevel_281, ref iLevel_281_padlock);
				GameObjectNotTouching(ref iLevel_282, ref iLevel_282_padlock);
				GameObjectNotTouching(ref iLevel_283, ref iLevel_283_padlock);
				GameObjectNotTouching(ref iLevel_284, ref iLevel_284_padlock);
				GameObjectNotTouching(ref iLevel_285, ref iLevel_285_padlock);
				GameObjectNotTouching(ref iLevel_286, ref iLevel_286_padlock);
				GameObjectNotTouching(ref iLevel_287, ref iLevel_287_padlock);
				GameObjectNotTouching(ref iLevel_288, ref iLevel_288_padlock);
				GameObjectNotTouching(ref iLevel_289, ref iLevel_289_padlock);
				GameObjectNotTouching(ref iLevel_290, ref iLevel_290_padlock);
				GameObjectNotTouching(ref iLevel_291, ref iLevel_291_padlock);
				GameObjectNotTouching(ref iLevel_292, ref iLevel_292_padlock);
				GameObjectNotTouching(ref iLevel_293, ref iLevel_293_padlock);
				GameObjectNotTouching(ref iLevel_294, ref iLevel_294_padlock);
				GameObjectNotTouching(ref iLevel_295, ref iLevel_295_padlock);
				GameObjectNotTouching(ref iLevel_296, ref iLevel_296_padlock);
				GameObjectNotTouching(ref iLevel_297, ref iLevel_297_padlock);
				GameObjectNotTouching(ref iLevel_298, ref iLevel_298_padlock);
				GameObjectNotTouching(ref iLevel_299, ref iLevel_299_padlock);
				GameObjectNotTouching(ref iLevel_300, ref iLevel_300_padlock);
				GameObjectNotTouching(ref iLevel_301, ref iLevel_301_padlock);
				GameObjectNotTouching(ref iLevel_302, ref iLevel_302_padlock);
				GameObjectNotTouching(ref iLevel_303, ref iLevel_303_padlock);
				GameObjectNotTouching(ref iLevel_304, ref iLevel_304_padlock);
				GameObjectNotTouching(ref iLevel_305, ref iLevel_305_padlock);
				GameObjectNotTouching(ref iLevel_306, ref iLevel_306_padlock);
				GameObjectNotTouching(ref iLevel_307, ref iLevel_307_padlock);
				GameObjectNotTouching(ref iLevel_308, ref iLevel_308_padlock);
				GameObjectNotTouching(ref iLevel_309, ref iLevel_309_padlock);
				GameObjectNotTouching(ref iLevel_310, ref iLevel_310_padlock);
				GameObjectNotTouching(ref iLevel_311, ref iLevel_311_padlock);
				GameObjectNotTouching(ref iLevel_312, ref iLevel_312_padlock);
				GameObjectNotTouching(ref iLevel_313, ref iLevel_313_padlock);
				GameObjectNotTouching(ref iLevel_314, ref iLevel_314_padlock);
				GameObjectNotTouching(ref iLevel_315, ref iLevel_315_padlock);
				GameObjectNotTouching(ref iLevel_316, ref iLevel_316_padlock);
				GameObjectNotTouching(ref iLevel_317, ref iLevel_317_padlock);
				GameObjectNotTouching(ref iLevel_318, ref iLevel_318_padlock);
				GameObjectNotTouching(ref iLevel_319, ref iLevel_319_padlock);
				GameObjectNotTouching(ref iLevel_320, ref iLevel_320_padlock);
				GameObjectNotTouching(ref iLevel_321, ref iLevel_321_padlock);
				GameObjectNotTouching(ref iLevel_322, ref iLevel_322_padlock);
				GameObjectNotTouching(ref iLevel_323, ref iLevel_323_padlock);
				GameObjectNotTouching(ref iLevel_324, ref iLevel_324_padlock);
				GameObjectNotTouching(ref iLevel_325, ref iLevel_325_padlock);
				GameObjectNotTouching(ref iLevel_326, ref iLevel_326_padlock);
				GameObjectNotTouching(ref iLevel_327, ref iLevel_327_padlock);
				GameObjectNotTouching(ref iLevel_328, ref iLevel_328_padlock);
				GameObjectNotTouching(ref iLevel_329, ref iLevel_329_padlock);
				GameObjectNotTouching(ref iLevel_330, ref iLevel_330_padlock);
				GameObjectNotTouching(ref iLevel_331, ref iLevel_331_padlock);
				GameObjectNotTouching(ref iLevel_332, ref iLevel_332_padlock);
				GameObjectNotTouching(ref iLevel_333, ref iLevel_333_padlock);
				GameObjectNotTouching(ref iLevel_334, ref iLevel_334_padlock);
				GameObjectNotTouching(ref iLevel_335, ref iLevel_335_padlock);
				GameObjectNotTouching(ref iLevel_336, ref iLevel_336_padlock);
				GameObjectNotTouching(ref iLevel_337, ref iLevel_337_padlock);
				GameObjectNotTouching(ref iLevel_338, ref iLevel_338_padlock);
				GameObjectNotTouching(ref iLevel_339, ref iLevel_339_padlock);
				GameObjectNotTouching(ref iLevel_340, ref iLevel_340_padlock);
				GameObjectNotTouching(ref iLevel_341, ref iLevel_341_padlock);
				GameObjectNotTouching(ref iLevel_342, ref iLevel_342_padlock);
				GameObjectNotTouching(ref iLevel_343, ref iLevel_343_padlock);
				GameObjectNotTouching(ref iLevel_344, ref iLevel_344_padlock);
				GameObjectNotTouching(ref iLevel_345, ref iLevel_345_padlock);
				GameObjectNotTouching(ref iLevel_346, ref iLevel_346_padlock);
				GameObjectNotTouching(ref iLevel_347, ref iLevel_347_padlock);
				GameObjectNotTouching(ref iLevel_348, ref iLevel_348_padlock);
				GameObjectNotTouching(ref iLevel_349, ref iLevel_349_padlock);
				GameObjectNotTouching(ref iLevel_350, ref iLevel_350_padlock);
				GameObjectNotTouching(ref iLevel_351, ref iLevel_351_padlock);
				GameObjectNotTouching(ref iLevel_352, ref iLevel_352_padlock);
				GameObjectNotTouching(ref iLevel_353, ref iLevel_353_padlock);
				GameObjectNotTouching(ref iLevel_354, ref iLevel_354_padlock);
				GameObjectNotTouching(ref iLevel_355, ref iLevel_355_padlock);
				GameObjectNotTouching(ref iLevel_356, ref iLevel_356_padlock);
				GameObjectNotTouching(ref iLevel_357, ref iLevel_357_padlock);
				GameObjectNotTouching(ref iLevel_358, ref iLevel_358_padlock);
				GameObjectNotTouching(ref iLevel_359, ref iLevel_359_padlock);
				GameObjectNotTouching(ref iLevel_360, ref iLevel_360_padlock);
				GameObjectNotTouching(ref iLevel_361, ref iLevel_361_padlock);
				GameObjectNotTouching(ref iLevel_362, ref iLevel_362_padlock);
				GameObjectNotTouching(ref iLevel_363, ref iLevel_363_padlock);
				GameObjectNotTouching(ref iLevel_364, ref iLevel_364_padlock);
				GameObjectNotTouching(ref iLevel_365, ref iLevel_365_padlock);
				GameObjectNotTouching(ref iLevel_366, ref iLevel_366_padlock);
				GameObjectNotTouching(ref iLevel_367, ref iLevel_367_padlock);
				GameObjectNotTouching(ref iLevel_368, ref iLevel_368_padlock);
				GameObjectNotTouching(ref iLevel_369, ref iLevel_369_padlock);
				GameObjectNotTouching(ref iLevel_370, ref iLevel_370_padlock);
				GameObjectNotTouching(ref iLevel_371, ref iLevel_371_padlock);
				GameObjectNotTouching(ref iLevel_372, ref iLevel_372_padlock);
				GameObjectNotTouching(ref iLevel_373, ref iLevel_373_padlock);
				GameObjectNotTouching(ref iLevel_374, ref iLevel_374_padlock);
				GameObjectNotTouching(ref iLevel_375, ref iLevel_375_padlock);
				GameObjectNotTouching(ref iLevel_376, ref iLevel_376_padlock);
				GameObjectNotTouching(ref iLevel_377, ref iLevel_377_padlock);
				GameObjectNotTouching(ref iLevel_378, ref iLevel_378_padlock);
				GameObjectNotTouching(ref iLevel_379, ref iLevel_379_padlock);
				GameObjectNotTouching(ref iLevel_380, ref iLevel_380_padlock);
				GameObjectNotTouching(ref iLevel_381, ref iLevel_381_padlock);
				GameObjectNotTouching(ref iLevel_382, ref iLevel_382_padlock);
				GameObjectNotTouching(ref iLevel_383, ref iLevel_383_padlock);
				GameObjectNotTouching(ref iLevel_384, ref iLevel_384_padlock);
				GameObjectNotTouching(ref iLevel_385, ref iLevel_385_padlock);
				GameObjectNotTouching(ref iLevel_386, ref iLevel_386_padlock);
				GameObjectNotTouching(ref iLevel_387, ref iLevel_387_padlock);
				GameObjectNotTouching(ref iLevel_388, ref iLevel_388_padlock);
				GameObjectNotTouching(ref iLevel_389, ref iLevel_389_padlock);
				GameObjectNotTouching(ref iLevel_390, ref iLevel_390_padlock);
				GameObjectNotTouching(ref iLevel_391, ref iLevel_391_padlock);
				GameObjectNotTouching(ref iLevel_392, ref iLevel_392_padlock);
				GameObjectNotTouching(ref iLevel_393, ref iLevel_393_padlock);
				GameObjectNotTouching(ref iLevel_394, ref iLevel_394_padlock);
				GameObjectNotTouching(ref iLevel_395, ref iLevel_395_padlock);
				GameObjectNotTouching(ref iLevel_396, ref iLevel_396_padlock);
				GameObjectNotTouching(ref iLevel_397, ref iLevel_397_padlock);
				GameObjectNotTouching(ref iLevel_398, ref iLevel_398_padlock);
				GameObjectNotTouching(ref iLevel_399, ref iLevel_399_padlock);
				GameObjectNotTouching(ref iLevel_400, ref iLevel_400_padlock);
				GameObjectNotTouching(ref iLevel_401, ref iLevel_401_padlock);
				GameObjectNotTouching(ref iLevel_402, ref iLevel_402_padlock);
				GameObjectNotTouching(ref iLevel_403, ref iLevel_403_padlock);
				GameObjectNotTouching(ref iLevel_404, ref iLevel_404_padlock);
				GameObjectNotTouching(ref iLevel_405, ref iLevel_405_padlock);
				GameObjectNotTouching(ref iLevel_406, ref iLevel_406_padlock);
				GameObjectNotTouching(ref iLevel_407, ref iLevel_407_padlock);
				GameObjectNotTouching(ref iLevel_408, ref iLevel_408_padlock);
				GameObjectNotTouching(ref iLevel_409, ref iLevel_409_padlock);
				GameObjectNotTouching(ref iLevel_410, ref iLevel_410_padlock);
				GameObjectNotTouching(ref iLevel_411, ref iLevel_411_padlock);
				GameObjectNotTouching(ref iLevel_412, ref iLevel_412_padlock);
				GameObjectNotTouching(ref iLevel_413, ref iLevel_413_padlock);
				GameObjectNotTouching(ref iLevel_414, ref iLevel_414_padlock);
				GameObjectNotTouching(ref iLevel_415, ref iLevel_415_padlock);
				GameObjectNotTouching(ref iLevel_416, ref iLevel_416_padlock);
				GameObjectNotTouching(ref iLevel_417, ref iLevel_417_padlock);
				GameObjectNotTouching(ref iLevel_418, ref iLevel_418_padlock);
				GameObjectNotTouching(ref iLevel_419, ref iLevel_419_padlock);
				GameObjectNotTouching(ref iLevel_420, ref iLevel_420_padlock);
				GameObjectNotTouching(ref iLevel_421, ref iLevel_421_padlock);
				GameObjectNotTouching(ref iLevel_422, ref iLevel_422_padlock);
				GameObjectNotTouching(ref iLevel_423, ref iLevel_423_padlock);
				GameObjectNotTouching(ref iLevel_424, ref iLevel_424_padlock);
				GameObjectNotTouching(ref iLevel_425, ref iLevel_425_padlock);
				GameObjectNotTouching(ref iLevel_426, ref iLevel_426_padlock);
				GameObjectNotTouching(ref iLevel_427, ref iLevel_427_padlock);
				GameObjectNotTouching(ref iLevel_428, ref iLevel_428_padlock);
				GameObjectNotTouching(ref iLevel_429, ref iLevel_429_padlock);
				GameObjectNotTouching(ref iLevel_430, ref iLevel_430_padlock);
				GameObjectNotTouching(ref iLevel_431, ref iLevel_431_padlock);
				GameObjectNotTouching(ref iLevel_432, ref iLevel_432_padlock);
				GameObjectNotTouching(ref iLevel_433, ref iLevel_433_padlock);
				GameObjectNotTouching(ref iLevel_434, ref iLevel_434_padlock);
				GameObjectNotTouching(ref iLevel_435, ref iLevel_435_padlock);
				GameObjectNotTouching(ref iLevel_436, ref iLevel_436_padlock);
				GameObjectNotTouching(ref iLevel_437, ref iLevel_437_padlock);
				GameObjectNotTouching(ref iLevel_438, ref iLevel_438_padlock);
				GameObjectNotTouching(ref iLevel_439, ref iLevel_439_padlock);
				GameObjectNotTouching(ref iLevel_440, ref iLevel_440_padlock);
				GameObjectNotTouching(ref iLevel_441, ref iLevel_441_padlock);
				GameObjectNotTouching(ref iLevel_442, ref iLevel_442_padlock);
				GameObjectNotTouching(ref iLevel_443, ref iLevel_443_padlock);
				GameObjectNotTouching(ref iLevel_444, ref iLevel_444_padlock);
				GameObjectNotTouching(ref iLevel_445, ref iLevel_445_padlock);
				GameObjectNotTouching(ref iLevel_446, ref iLevel_446_padlock);
				GameObjectNotTouching(ref iLevel_447, ref iLevel_447_padlock);
				GameObjectNotTouching(ref iLevel_448, ref iLevel_448_padlock);
				GameObjectNotTouching(ref iLevel_449, ref iLevel_449_padlock);
				GameObjectNotTouching(ref iLevel_450, ref iLevel_450_padlock);
				GameObjectNotTouching(ref iLevel_451, ref iLevel_451_padlock);
				GameObjectNotTouching(ref iLevel_452, ref iLevel_452_padlock);
				GameObjectNotTouching(ref iLevel_453, ref iLevel_453_padlock);
				GameObjectNotTouching(ref iLevel_454, ref iLevel_454_padlock);
				GameObjectNotTouching(ref iLevel_455, ref iLevel_455_padlock);
				GameObjectNotTouching(ref iLevel_456, ref iLevel_456_padlock);
				GameObjectNotTouching(ref iLevel_457, ref iLevel_457_padlock);
				GameObjectNotTouching(ref iLevel_458, ref iLevel_458_padlock);
				GameObjectNotTouching(ref iLevel_459, ref iLevel_459_padlock);
				GameObjectNotTouching(ref iLevel_460, ref iLevel_460_padlock);
				GameObjectNotTouching(ref iLevel_461, ref iLevel_461_padlock);
				GameObjectNotTouching(ref iLevel_462, ref iLevel_462_padlock);
				GameObjectNotTouching(ref iLevel_463, ref iLevel_463_padlock);
				GameObjectNotTouching(ref iLevel_464, ref iLevel_464_padlock);
				GameObjectNotTouching(ref iLevel_465, ref iLevel_465_padlock);
				GameObjectNotTouching(ref iLevel_466, ref iLevel_466_padlock);
				GameObjectNotTouching(ref iLevel_467, ref iLevel_467_padlock);
				GameObjectNotTouching(ref iLevel_468, ref iLevel_468_padlock);
				GameObjectNotTouching(ref iLevel_469, ref iLevel_469_padlock);
				GameObjectNotTouching(ref iLevel_470, ref iLevel_470_padlock);
				GameObjectNotTouching(ref iLevel_471, ref iLevel_471_padlock);
				GameObjectNotTouching(ref iLevel_472, ref iLevel_472_padlock);
				GameObjectNotTouching(ref iLevel_473, ref iLevel_473_padlock);
				GameObjectNotTouching(ref iLevel_474, ref iLevel_474_padlock);
				GameObjectNotTouching(ref iLevel_475, ref iLevel_475_padlock);
				GameObjectNotTouching(ref iLevel_476, ref iLevel_476_padlock);
				GameObjectNotTouching(ref iLevel_477, ref iLevel_477_padlock);
				GameObjectNotTouching(ref iLevel_478, ref iLevel_478_padlock);
				GameObjectNotTouching(ref iLevel_479, ref iLevel_479_padlock);
				GameObjectNotTouching(ref iLevel_480, ref iLevel_480_padlock);
				GameObjectNotTouching(ref iLevel_481, ref iLevel_481_padlock);
				GameObjectNotTouching(ref iLevel_482, ref iLevel_482_padlock);
				GameObjectNotTouching(ref iLevel_483, ref iLevel_483_padlock);
				GameObjectNotTouching(ref iLevel_484, ref iLevel_484_padlock);
				GameObjectNotTouching(ref iLevel_485, ref iLevel_485_padlock);
				GameObjectNotTouching(ref iLevel_486, ref iLevel_486_padlock);
				GameObjectNotTouching(ref iLevel_487, ref iLevel_487_padlock);
				GameObjectNotTouching(ref iLevel_488, ref iLevel_488_padlock);
				GameObjectNotTouching(ref iLevel_489, ref iLevel_489_padlock);
				GameObjectNotTouching(ref iLevel_490, ref iLevel_490_padlock);
				GameObjectNotTouching(ref iLevel_491, ref iLevel_491_padlock);
				GameObjectNotTouching(ref iLevel_492, ref iLevel_492_padlock);
				GameObjectNotTouching(ref iLevel_493, ref iLevel_493_padlock);
				GameObjectNotTouching(ref iLevel_494, ref iLevel_494_padlock);
				GameObjectNotTouching(ref iLevel_495, ref iLevel_495_padlock);
				GameObjectNotTouching(ref iLevel_496, ref iLevel_496_padlock);
				GameObjectNotTouching(ref iLevel_497, ref iLevel_497_padlock);
				GameObjectNotTouching(ref iLevel_498, ref iLevel_498_padlock);
				GameObjectNotTouching(ref iLevel_499, ref iLevel_499_padlock);
				// Level 500 is the last reset call; the button shadows are cleared next.
				GameObjectNotTouching(ref iLevel_500, ref iLevel_500_padlock);
				
				
				// All three button shadows are hidden on every idle frame, which also covers the
				// unlock shadow that the drag-release path leaves on.
				iBuyButton_shadow.gameObject.GetComponent<Renderer>().enabled     = false;
				iUnlockButton_shadow.gameObject.GetComponent<Renderer>().enabled    = false;
				iExitButton_shadow.gameObject.GetComponent<Renderer>().enabled    = false;
				
	
				// While bLoadingText is true the menu neither springs back nor coasts, so the
				// content holds still during loading.
				if (bLoadingText == false)
				{
					// The upper bound is 5. Past it, each frame closes 8% of the overshoot. At
					// fScrollX = 7 the step is (−7 + 5) × 0.08 = −0.16, giving 6.84; the overshoot
					// shrinks by a factor of 0.92 per frame and approaches 5 without landing on it
					// exactly.
					if (fScrollX > 5f)
					{
						scrollPositionX = (-fScrollX + 5f)*0.08f;
						fScrollX += scrollPositionX;
						GlobalScript.fScrollX = fScrollX;
						
						// Out of bounds, fSpeedX is damped here as well as by the coasting step
						// below, so its net decay is 0.9 × 0.9 = 0.81 per frame until the scroll
						// is back in range.
						fSpeedX *= 9f/10f;
						
						// The spring-back shift is applied to the same object set and by the same
						// amount as fScrollX, which keeps the two in step.
						foreach (GameObject iGameObject in iMoveableGameObjets)
						{
							vPos = new Vector3(iGameObject.transform.localPosition.x + scrollPositionX, iGameObject.transform.localPosition.y, iGameObject.transform.localPosition.z);
							iGameObject.transform.localPosition = vPos;
						}
					}
					
					// The lower bound is fScrollMinX. If it were −40 and fScrollX were −42, the
					// step would be (−40 + 42) × 0.08 = 0.16, giving −41.84, with the gap
					// shrinking by 0.92 per frame.
					if (fScrollX < fScrollMinX)
					{
						scrollPositionX = (fScrollMinX - fScrollX)*0.08f;
						fScrollX += scrollPositionX;
						GlobalScript.fScrollX = fScrollX;
						
						fSpeedX *= 9f/10f;
						
						foreach (GameObject iGameObject in iMoveableGameObjets)
						{
							vPos = new Vector3(iGameObject.transform.localPosition.x + scrollPositionX, iGameObject.transform.localPosition.y, iGameObject.transform.localPosition.z);
							iGameObject.transform.localPosition = vPos;
						}
					}

					// Coasting runs on every idle frame, inside or outside the bounds. Each frame
					// scrolls by fSpeedX / 40 and then keeps 90% of the speed. A release at 40
					// pixels per frame scrolls 1.0, then 0.9, then 0.81 and so on, about 40 / 40 ×
					// 1 / (1 − 0.9) = 10 units in total. fSpeedX is only set back to zero by the
					// next touch that begins.
					scrollPositionX = fSpeedX/40f;
					fSpeedX *= 9f/10f;
					fScrollX += scrollPositionX;
					GlobalScript.fScrollX = fScrollX;
					// The coasting offset is applied to every moveable object after fScrollX has
					// already been advanced by the same amount.
					foreach (GameObject iGameObject in iMoveableGameObjets)
					{
						vPos = new Vector3(iGameObject.transform.localPosition.x + scrollPositionX, iGameObject.transform.localPosition.y, iGameObject.transform.localPosition.z);
						iGameObject.transform.localPosition = vPos;
					}
				}
			
			}
			
			// The ad block runs every frame but acts only while the request flag is set. The flag
			// is cleared first, so each request gets a single attempt, and nothing is retried if
			// no provider is ready.
			if(GlobalScript.bShowAdMobInterstitialAtMainMenu == true)
			{
				GlobalScript.bShowAdMobInterstitialAtMainMenu = false;
			
				// The counted Unity Ads branch needs iAdMobAdCount above 3 and divisible by 4, so
				// counts 4, 8, 12 and so on. At count 4 with Unity Ads ready, it shows and the
				// count becomes 5. At count 5 this branch fails and the AdMob check runs next. If
				// Unity Ads is not ready at count 4, the request also falls through to AdMob.
				if ((Advertisement.IsReady() == true) && (GlobalScript.iAdMobAdCount > 3) && (GlobalScript.iAdMobAdCount%4 == 0))
				{
					// Music is set to silent before each ad is shown; nothing in this method
					// raises it again when the ad closes.
					SetMusicVolume(silent);
					
					Advertisement.Show();
					// The counter advances only when an ad is actually shown through this branch
					// or the AdMob branch, so the every-fourth pattern counts displayed ads rather
					// than requests.
					GlobalScript.iAdMobAdCount ++;
				}
				else if(AdMobAndroid.isInterstitialReady() == true)
				{
					// bAdMobInterstitialAdVisible is raised before the AdMob interstitial is
					// displayed. At count 3, for example, the counted branch fails because 3 is
					// not above 3; if AdMob is ready it shows and the count becomes 4, so the next
					// request tries the counted Unity Ads branch.
					GlobalScript.bAdMobInterstitialAdVisible = true;
					SetMusicVolume(silent);
					
					AdMobAndroid.displayInterstitial();
					GlobalScript.iAdMobAdCount ++;
				}
				else if ((Advertisement.IsReady() == true) && (GlobalScript.bWasThereTheFirstAd == true))
				{
					SetMusicVolume(silent);
					
					// This fallback Unity Ads display does not advance iAdMobAdCount, so it does
					// not move the every-fourth cycle forward.
					Advertisement.Show();
				}
				else if((ChartboostAndroid.hasCachedInterstitial("Default") == true) && (GlobalScript.bWasThereTheFirstAd == true))
				{
					SetMusicVolume(silent);
					
					// Input.ResetInputAxes zeroes all input axes and buttons for one frame.
					// Calling it both before and after showing the interstitial clears input state
					// on both sides of the call.
					Input.ResetInputAxes();
					ChartboostAndroid.showInterstitial("Default");
					Input.ResetInputAxes();
					
					// This clears the same bCBIisShowing flag that the touch loop checks, so
					// touches are handled again from the next Update.
					GlobalScript.bCBIisShowing = false;
				}
				
				
				// The flag is set after every request, whether or not any ad was shown, so from
				// the second request on the fallback providers are eligible.
				GlobalScript.bWasThereTheFirstAd = true;			
			}
			
		
		}
	}
}
