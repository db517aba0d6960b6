/*
 * Sets up the main menu scene when it starts. It looks up the menu's scene objects by name and
 * sets which renderers, GUI textures and texts are visible at first. It then wires up five hundred
 * level entries as a chain: Level_001 goes straight into iMoveableGameObjets at index mdb, and
 * each of the other 499 levels is passed to SetupGameObject by ref with its padlock and the name
 * of the level before it. If a scroll offset was saved in PlayerPrefs under Menu_fScrollX, it
 * replaces GlobalScript.fScrollX, and every object in iMoveableGameObjets is then shifted sideways
 * by that offset once. Order matters because GameObject.Find skips inactive objects, so each
 * lookup must run while its target is still active, and the shift must run after every setup call
 * so it sees whatever the array holds by then.
 */
using UnityEngine;

namespace Lanrorex 
{
public partial class Lanrorex_MainMenuTouchAndMove : MonoBehaviour
{
    //mandatory: movement of all visible GameObjects
    private void Start()    
    {
        // Stops the device screen from dimming or locking by itself while this setting stays in
        // place. It is set first, so it already holds if a failed lookup further down throws and
        // ends Start early.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // Records Time.time, the seconds elapsed since the application started, as the moment this
        // menu's Start ran. It is stored in a field, so other members of the class can measure
        // time from it.
        startTime = Time.time;

        // GameObject.Find matches the exact name and searches only active objects, returning null
        // otherwise. The next line dereferences the result straight away, so a renamed or inactive
        // xLoadingGrass throws here and every step below is skipped.
        this.iLoadingGrass = GameObject.Find("xLoadingGrass");
        this.iLoadingGrass.gameObject.GetComponent<Renderer>().enabled = true;
        // This lookup goes through GlobalScript.FindGameObject rather than GameObject.Find. The
        // object is switched off right after, so GameObject.Find can no longer see it or anything
        // under it, and this field is the way to reach it again.
        this.iStartingPicture = GlobalScript.FindGameObject("xStartingPicture");
        this.iStartingPicture.gameObject.SetActive(false);
        // Of the two grass images, only xLoadingGrass is drawn at the start; this one is found and
        // has its renderer turned off.
        this.iLoadingFirstGrass = GameObject.Find("xLoadingFirstGrass");
        this.iLoadingFirstGrass.gameObject.GetComponent<Renderer>().enabled = false;
        this.iWindowBackground = GameObject.Find("xWindowBackground");
        this.iWindowBackground.gameObject.GetComponent<Renderer>().enabled = true;
        // GUI must be found before the next line deactivates it, because after that
        // GameObject.Find returns null for it. Once GUI is inactive, Find also stops returning its
        // children, so every object looked up further down must not sit under GUI in the
        // hierarchy.
        this.iGUI = GameObject.Find("GUI");
        this.iGUI.gameObject.SetActive(false);

        this.iLoadingGrass.gameObject.GetComponent<Renderer>().enabled = true;
        this.iWindowBackground.gameObject.GetComponent<Renderer>().enabled = true;

        // The buy and unlock buttons are only looked up here and their own state is left as the
        // scene has it. Only their shadow renderers are turned off, so each button starts without
        // its shadow showing.
        this.iBuyButton = GameObject.Find("BuyButton");
        this.iBuyButton_shadow = GameObject.Find("BuyButton_shadow");
        this.iBuyButton_shadow.gameObject.GetComponent<Renderer>().enabled = false;
        this.iUnlockButton = GameObject.Find("UnlockButton");
        this.iUnlockButton_shadow = GameObject.Find("UnlockButton_shadow");
        this.iUnlockButton_shadow.gameObject.GetComponent<Renderer>().enabled = false;

        // The exit button follows the same pattern as the buy and unlock buttons: the reference is
        // kept and only the shadow renderer is switched off.
        this.iExitButton = GameObject.Find("ExitButton");
        this.iExitButton_shadow = GameObject.Find("ExitButton_shadow");
        this.iExitButton_shadow.gameObject.GetComponent<Renderer>().enabled = false;

        // The lookup always runs, but the result is dereferenced only when
        // GlobalScript.bInternetConnection is true. With no connection, the ad place keeps the
        // renderer state the scene gave it, and a missing object would throw only on the connected
        // path.
        this.iAdMobPlugin_AdPlace = GameObject.Find("AdMobPlugin_AdPlace");
        if (GlobalScript.bInternetConnection)
        {
            this.iAdMobPlugin_AdPlace.gameObject.GetComponent<Renderer>().enabled = false;
        }

        // Both sound toggle textures start disabled, so neither ON nor OFF is drawn at first. Each
        // is passed to GlobalScript.SetScreenRatio right after it is found, while its GUITexture
        // is still disabled.
        this.iButtonSoundON = GameObject.Find("ButtonSoundON");
        this.iButtonSoundON.GetComponent<GUITexture>().enabled = false;
        GlobalScript.SetScreenRatio(this.iButtonSoundON);
        this.iButtonSoundOFF = GameObject.Find("ButtonSoundOFF");
        this.iButtonSoundOFF.GetComponent<GUITexture>().enabled = false;
        GlobalScript.SetScreenRatio(this.iButtonSoundOFF);
        
        // The MusicText GUIText also starts hidden, like the two sound buttons above it.
        this.iMusicText = GameObject.Find("MusicText");
        this.iMusicText.GetComponent<GUIText>().enabled = false;

        // Turning the renderer off here and back on inside the if leaves its enabled state equal
        // to GlobalScript.bNewVersionAvailable. True shows NewVersion; false keeps it hidden,
        // whatever state the scene had.
        this.iNewVersion = GameObject.Find("NewVersion");
        this.iNewVersion.gameObject.GetComponent<Renderer>().enabled = false;
        if (GlobalScript.bNewVersionAvailable)
        {
            this.iNewVersion.gameObject.GetComponent<Renderer>().enabled = true;
        }

        // GUI_Loading_Text runs after the buttons and texts above have their starting visibility,
        // and before any level object is looked up.
        GUI_Loading_Text();

        // mdb is reset so the first level lands in slot 0 of iMoveableGameObjets, whatever value
        // mdb held before Start.
        mdb = 0;       
        // Level_001 is handled apart from the rest: it has no padlock and no preceding level, and
        // it is placed into iMoveableGameObjets directly rather than through SetupGameObject.
        iLevel_001 = GameObject.Find("Level_001");
        // Array.SetValue(value, index) writes iLevel_001 at index mdb, and the post-increment
        // raises mdb afterwards. Trace: mdb is 0, the object goes into slot 0, and mdb leaves this
        // line as 1. If iMoveableGameObjets has no slot 0, SetValue throws and the rest of Start
        // does not run.
        iMoveableGameObjets.SetValue(iLevel_001, mdb++);

        // Each call passes a level field and its padlock field by ref, so SetupGameObject can
        // assign both. It also receives the scene names of both objects and the name of the level
        // before this one. Here Level_002 names Level_001 as its predecessor, and each following
        // line repeats the pattern with every number raised by one.
        SetupGameObject(ref iLevel_002, "Level_002", ref iLevel_002_padlock, "Level_002_padlock", "Level_001");
        SetupGameObject(ref iLevel_003, "Level_003", ref iLevel_003_padlock, "Level_003_padlock", "Level_002");
        SetupGameObject(ref iLevel_004, "Level_004", ref iLevel_004_padlock, "Level_004_padlock", "Level_003");
        SetupGameObject(ref iLevel_005, "Level_005", ref iLevel_005_padlock, "Level_005_padlock", "Level_004");
        SetupGameObject(ref iLevel_006, "Level_006", ref iLevel_006_padlock, "Level_006_padlock", "Level_005");
        SetupGameObject(ref iLevel_007, "Level_007", ref iLevel_007_padlock, "Level_007_padlock", "Level_006");
        SetupGameObject(ref iLevel_008, "Level_008", ref iLevel_008_padlock, "Level_008_padlock", "Level_007");
        SetupGameObject(ref iLevel_009, "Level_009", ref iLevel_009_padlock, "Level_009_padlock", "Level_008");
        // Level_010 ends the first group of ten. The blank lines only space the groups; the chain
        // runs on unbroken, with Level_011 on the next call naming Level_010.
        SetupGameObject(ref iLevel_010, "Level_010", ref iLevel_010_padlock, "Level_010_padlock", "Level_009");

        // All names carry three-digit zero padding, so the predecessor of Level_011 is written
        // Level_010, not Level_10. In this block each padlock name is its level name with _padlock
        // appended.
        SetupGameObject(ref iLevel_011, "Level_011", ref iLevel_011_padlock, "Level_011_padlock", "Level_010");
        SetupGameObject(ref iLevel_012, "Level_012", ref iLevel_012_padlock, "Level_012_padlock", "Level_011");
        SetupGameObject(ref iLevel_013, "Level_013", ref iLevel_013_padlock, "Level_013_padlock", "Level_012");
        SetupGameObject(ref iLevel_014, "Level_014", ref iLevel_014_padlock, "Level_014_padlock", "Level_013");
        SetupGameObject(ref iLevel_015, "Level_015", ref iLevel_015_padlock, "Level_015_padlock", "Level_014");
        SetupGameObject(ref iLevel_016, "Level_016", ref iLevel_016_padlock, "Level_016_padlock", "Level_015");
        SetupGameObject(ref iLevel_017, "Level_017", ref iLevel_017_padlock, "Level_017_padlock", "Level_016");
        SetupGameObject(ref iLevel_018, "Level_018", ref iLevel_018_padlock, "Level_018_padlock", "Level_017");
        SetupGameObject(ref iLevel_019, "Level_019", ref iLevel_019_padlock, "Level_019_padlock", "Level_018");
        SetupGameObject(ref iLevel_020, "Level_020", ref iLevel_020_padlock, "Level_020_padlock", "Level_019");

        SetupGameObject(ref iLevel_021, "Level_021", ref iLevel_021_padlock, "Level_021_padlock", "Level_020");
        SetupGameObject(ref iLevel_022, "Level_022", ref iLevel_022_padlock, "Level_022_padlock", "Level_021");
        SetupGameObject(ref iLevel_023, "Level_023", ref iLevel_023_padlock, "Level_023_padlock", "Level_022");
        SetupGameObject(ref iLevel_024, "Level_024", ref iLevel_024_padlock, "Level_024_padlock", "Level_023");
        SetupGameObject(ref iLevel_025, "Level_025", ref iLevel_025_padlock, "Level_025_padlock", "Level_024");
        SetupGameObject(ref iLevel_026, "Level_026", ref iLevel_026_padlock, "Level_026_padlock", "Level_025");
        SetupGameObject(ref iLevel_027, "Level_027", ref iLevel_027_padlock, "Level_027_padlock", "Level_026");
        SetupGameObject(ref iLevel_028, "Level_028", ref iLevel_028_padlock, "Level_028_padlock", "Level_027");
        SetupGameObject(ref iLevel_029, "Level_029", ref iLevel_029_padlock, "Level_029_padlock", "Level_028");
        // Calls run strictly upward, so the level named as predecessor has always been passed to
        // SetupGameObject one line earlier. For example, Level_029 is handled on the line before
        // Level_030 names it.
        SetupGameObject(ref iLevel_030, "Level_030", ref iLevel_030_padlock, "Level_030_padlock", "Level_029");

        // Level_031 begins the fourth group. Its predecessor, Level_030, is the last call of the
        // group above, which shows again that the chain crosses every blank line.
        SetupGameObject(ref iLevel_031, "Level_031", ref iLevel_031_padlock, "Level_031_padlock", "Level_030");
        SetupGameObject(ref iLevel_032, "Level_032", ref iLevel_032_padlock, "Level_032_padlock", "Level_031");
        SetupGameObject(ref iLevel_033, "Level_033", ref iLevel_033_padlock, "Level_033_padlock", "Level_032");
        SetupGameObject(ref iLevel_034, "Level_034", ref iLevel_034_padlock, "Level_034_padlock", "Level_033");
        SetupGameObject(ref iLevel_035, "Level_035", ref iLevel_035_padlock, "Level_035_padlock", "Level_034");
        SetupGameObject(ref iLevel_036, "Level_036", ref iLevel_036_padlock, "Level_036_padlock", "Level_035");
        SetupGameObject(ref iLevel_037, "Level_037", ref iLevel_037_padlock, "Level_037_padlock", "Level_036");
        SetupGameObject(ref iLevel_038, "Level_038", ref iLevel_038_padlock, "Level_038_padlock", "Level_037");
        SetupGameObject(ref iLevel_039, "Level_039", ref iLevel_039_padlock, "Level_039_padlock", "Level_038");
        SetupGameObject(ref iLevel_040, "Level_040", ref iLevel_040_padlock, "Level_040_padlock", "Level_039");

        SetupGameObject(ref iLevel_041, "Level_041", ref iLevel_041_padlock, "Level_041_padlock", "Level_040");
        SetupGameObject(ref iLevel_042, "Level_042", ref iLevel_042_padlock, "Level_042_padlock", "Level_041");
        SetupGameObject(ref iLevel_043, "Level_043", ref iLevel_043_padlock, "Level_043_padlock", "Level_042");
        SetupGameObject(ref iLevel_044, "Level_044", ref iLevel_044_padlock, "Level_044_padlock", "Level_043");
        SetupGameObject(ref iLevel_045, "Level_045", ref iLevel_045_padlock, "Level_045_padlock", "Level_044");
        SetupGameObject(ref iLevel_046, "Level_046", ref iLevel_046_padlock, "Level_046_padlock", "Level_045");
        SetupGameObject(ref iLevel_047, "Level_047", ref iLevel_047_padlock, "Level_047_padlock", "Level_046");
        SetupGameObject(ref iLevel_048, "Level_048", ref iLevel_048_padlock, "Level_048_padlock", "Level_047");
        SetupGameObject(ref iLevel_049, "Level_049", ref iLevel_049_padlock, "Level_049_padlock", "Level_048");
        // Adding a level after the current end needs two new fields declared in the class, for the
        // level and its padlock. It also needs a new call at the bottom whose last argument is the
        // name of the current final level.
        SetupGameObject(ref iLevel_050, "Level_050", ref iLevel_050_padlock, "Level_050_padlock", "Level_049");

        SetupGameObject(ref iLevel_051, "Level_051", ref iLevel_051_padlock, "Level_051_padlock", "Level_050");
        SetupGameObject(ref iLevel_052, "Level_052", ref iLevel_052_padlock, "Level_052_padlock", "Level_051");
        SetupGameObject(ref iLevel_053, "Level_053", ref iLevel_053_padlock, "Level_053_padlock", "Level_052");
        SetupGameObject(ref iLevel_054, "Level_054", ref iLevel_054_padlock, "Level_054_padlock", "Level_053");
        SetupGameObject(ref iLevel_055, "Level_055", ref iLevel_055_padlock, "Level_055_padlock", "Level_054");
        SetupGameObject(ref iLevel_056, "Level_056", ref iLevel_056_padlock, "Level_056_padlock", "Level_055");
        SetupGameObject(ref iLevel_057, "Level_057", ref iLevel_057_padlock, "Level_057_padlock", "Level_056");
        SetupGameObject(ref iLevel_058, "Level_058", ref iLevel_058_padlock, "Level_058_padlock", "Level_057");
        SetupGameObject(ref iLevel_059, "Level_059", ref iLevel_059_padlock, "Level_059_padlock", "Level_058");
        SetupGameObject(ref iLevel_060, "Level_060", ref iLevel_060_padlock, "Level_060_padlock", "Level_059");

        SetupGameObject(ref iLevel_061, "Level_061", ref iLevel_061_padlock, "Level_061_padlock", "Level_060");
        SetupGameObject(ref iLevel_062, "Level_062", ref iLevel_062_padlock, "Level_062_padlock", "Level_061");
        SetupGameObject(ref iLevel_063, "Level_063", ref iLevel_063_padlock, "Level_063_padlock", "Level_062");
        SetupGameObject(ref iLevel_064, "Level_064", ref iLevel_064_padlock, "Level_064_padlock", "Level_063");
        SetupGameObject(ref iLevel_065, "Level_065", ref iLevel_065_padlock, "Level_065_padlock", "Level_064");
        SetupGameObject(ref iLevel_066, "Level_066", ref iLevel_066_padlock, "Level_066_padlock", "Level_065");
        SetupGameObject(ref iLevel_067, "Level_067", ref iLevel_067_padlock, "Level_067_padlock", "Level_066");
        SetupGameObject(ref iLevel_068, "Level_068", ref iLevel_068_padlock, "Level_068_padlock", "Level_067");
        SetupGameObject(ref iLevel_069, "Level_069", ref iLevel_069_padlock, "Level_069_padlock", "Level_068");
        SetupGameObject(ref iLevel_070, "Level_070", ref iLevel_070_padlock, "Level_070_padlock", "Level_069");
 
        SetupGameObject(ref iLevel_071, "Level_071", ref iLevel_071_padlock, "Level_071_padlock", "Level_070");
        SetupGameObject(ref iLevel_072, "Level_072", ref iLevel_072_padlock, "Level_072_padlock", "Level_071");
        SetupGameObject(ref iLevel_073, "Level_073", ref iLevel_073_padlock, "Level_073_padlock", "Level_072");
        SetupGameObject(ref iLevel_074, "Level_074", ref iLevel_074_padlock, "Level_074_padlock", "Level_073");
        SetupGameObject(ref iLevel_075, "Level_075", ref iLevel_075_padlock, "Level_075_padlock", "Level_074");
        SetupGameObject(ref iLevel_076, "Level_076", ref iLevel_076_padlock, "Level_076_padlock", "Level_075");
        SetupGameObject(ref iLevel_077, "Level_077", ref iLevel_077_padlock, "Level_077_padlock", "Level_076");
        SetupGameObject(ref iLevel_078, "Level_078", ref iLevel_078_padlock, "Level_078_padlock", "Level_077");
        SetupGameObject(ref iLevel_079, "Level_079", ref iLevel_079_padlock, "Level_079_padlock", "Level_078");
        // This line takes Level_080 and its padlock by ref; each level has its own pair of fields,
        // so no two calls share a ref target.
        SetupGameObject(ref iLevel_080, "Level_080", ref iLevel_080_padlock, "Level_080_padlock", "Level_079");

        SetupGameObject(ref iLevel_081, "Level_081", ref iLevel_081_padlock, "Level_081_padlock", "Level_080");
        SetupGameObject(ref iLevel_082, "Level_082", ref iLevel_082_padlock, "Level_082_padlock", "Level_081");
        SetupGameObject(ref iLevel_083, "Level_083", ref iLevel_083_padlock, "Level_083_padlock", "Level_082");
        SetupGameObject(ref iLevel_084, "Level_084", ref iLevel_084_padlock, "Level_084_padlock", "Level_083");
        SetupGameObject(ref iLevel_085, "Level_085", ref iLevel_085_padlock, "Level_085_padlock", "Level_084");
        SetupGameObject(ref iLevel_086, "Level_086", ref iLevel_086_padlock, "Level_086_padlock", "Level_085");
        SetupGameObject(ref iLevel_087, "Level_087", ref iLevel_087_padlock, "Level_087_padlock", "Level_086");
        SetupGameObject(ref iLevel_088, "Level_088", ref iLevel_088_padlock, "Level_088_padlock", "Level_087");
        SetupGameObject(ref iLevel_089, "Level_089", ref iLevel_089_padlock, "Level_089_padlock", "Level_088");
        SetupGameObject(ref iLevel_090, "Level_090", ref iLevel_090_padlock, "Level_090_padlock", "Level_089");

        SetupGameObject(ref iLevel_091, "Level_091", ref iLevel_091_padlock, "Level_091_padlock", "Level_090");
        SetupGameObject(ref iLevel_092, "Level_092", ref iLevel_092_padlock, "Level_092_padlock", "Level_091");
        SetupGameObject(ref iLevel_093, "Level_093", ref iLevel_093_padlock, "Level_093_padlock", "Level_092");
        SetupGameObject(ref iLevel_094, "Level_094", ref iLevel_094_padlock, "Level_094_padlock", "Level_093");
        SetupGameObject(ref iLevel_095, "Level_095", ref iLevel_095_padlock, "Level_095_padlock", "Level_094");
        SetupGameObject(ref iLevel_096, "Level_096", ref iLevel_096_padlock, "Level_096_padlock", "Level_095");
        SetupGameObject(ref iLevel_097, "Level_097", ref iLevel_097_padlock, "Level_097_padlock", "Level_096");
        SetupGameObject(ref iLevel_098, "Level_098", ref iLevel_098_padlock, "Level_098_padlock", "Level_097");
        SetupGameObject(ref iLevel_099, "Level_099", ref iLevel_099_padlock, "Level_099_padlock", "Level_098");
        // At the hundred boundary the padding carries over: Level_099 is the predecessor of
        // Level_100, and both names are three digits long.
        SetupGameObject(ref iLevel_100, "Level_100", ref iLevel_100_padlock, "Level_100_padlock", "Level_099");

        // Level_101 names Level_100, so the chain passes the hundred boundary the same way it
        // passes each group of ten.
        SetupGameObject(ref iLevel_101, "Level_101", ref iLevel_101_padlock, "Level_101_padlock", "Level_100");
        SetupGameObject(ref iLevel_102, "Level_102", ref iLevel_102_padlock, "Level_102_padlock", "Level_101");
        SetupGameObject(ref iLevel_103, "Level_103", ref iLevel_103_padlock, "Level_103_padlock", "Level_102");
        SetupGameObject(ref iLevel_104, "Level_104", ref iLevel_104_padlock, "Level_104_padlock", "Level_103");
        SetupGameObject(ref iLevel_105, "Level_105", ref iLevel_105_padlock, "Level_105_padlock", "Level_104");
        SetupGameObject(ref iLevel_106, "Level_106", ref iLevel_106_padlock, "Level_106_padlock", "Level_105");
        SetupGameObject(ref iLevel_107, "Level_107", ref iLevel_107_padlock, "Level_107_padlock", "Level_106");
        SetupGameObject(ref iLevel_108, "Level_108", ref iLevel_108_padlock, "Level_108_padlock", "Level_107");
        SetupGameObject(ref iLevel_109, "Level_109", ref iLevel_109_padlock, "Level_109_padlock", "Level_108");
        SetupGameObject(ref iLevel_110, "Level_110", ref iLevel_110_padlock, "Level_110_padlock", "Level_109");

        SetupGameObject(ref iLevel_111, "Level_111", ref iLevel_111_padlock, "Level_111_padlock", "Level_110");
        SetupGameObject(ref iLevel_112, "Level_112", ref iLevel_112_padlock, "Level_112_padlock", "Level_111");
        SetupGameObject(ref iLevel_113, "Level_113", ref iLevel_113_padlock, "Level_113_padlock", "Level_112");
        SetupGameObject(ref iLevel_114, "Level_114", ref iLevel_114_padlock, "Level_114_padlock", "Level_113");
        SetupGameObject(ref iLevel_115, "Level_115", ref iLevel_115_padlock, "Level_115_padlock", "Level_114");
        SetupGameObject(ref iLevel_116, "Level_116", ref iLevel_116_padlock, "Level_116_padlock", "Level_115");
        SetupGameObject(ref iLevel_117, "Level_117", ref iLevel_117_padlock, "Level_117_padlock", "Level_116");
        SetupGameObject(ref iLevel_118, "Level_118", ref iLevel_118_padlock, "Level_118_padlock", "Level_117");
        SetupGameObject(ref iLevel_119, "Level_119", ref iLevel_119_padlock, "Level_119_padlock", "Level_118");
        SetupGameObject(ref iLevel_120, "Level_120", ref iLevel_120_padlock, "Level_120_padlock", "Level_119");

        SetupGameObject(ref iLevel_121, "Level_121", ref iLevel_121_padlock, "Level_121_padlock", "Level_120");
        SetupGameObject(ref iLevel_122, "Level_122", ref iLevel_122_padlock, "Level_122_padlock", "Level_121");
        SetupGameObject(ref iLevel_123, "Level_123", ref iLevel_123_padlock, "Level_123_padlock", "Level_122");
        SetupGameObject(ref iLevel_124, "Level_124", ref iLevel_124_padlock, "Level_124_padlock", "Level_123");
        SetupGameObject(ref iLevel_125, "Level_125", ref iLevel_125_padlock, "Level_125_padlock", "Level_124");
        SetupGameObject(ref iLevel_126, "Level_126", ref iLevel_126_padlock, "Level_126_padlock", "Level_125");
        SetupGameObject(ref iLevel_127, "Level_127", ref iLevel_127_padlock, "Level_127_padlock", "Level_126");
        SetupGameObject(ref iLevel_128, "Level_128", ref iLevel_128_padlock, "Level_128_padlock", "Level_127");
        SetupGameObject(ref iLevel_129, "Level_129", ref iLevel_129_padlock, "Level_129_padlock", "Level_128");
        SetupGameObject(ref iLevel_130, "Level_130", ref iLevel_130_padlock, "Level_130_padlock", "Level_129");

        SetupGameObject(ref iLevel_131, "Level_131", ref iLevel_131_padlock, "Level_131_padlock", "Level_130");
        SetupGameObject(ref iLevel_132, "Level_132", ref iLevel_132_padlock, "Level_132_padlock", "Level_131");
        SetupGameObject(ref iLevel_133, "Level_133", ref iLevel_133_padlock, "Level_133_padlock", "Level_132");
        SetupGameObject(ref iLevel_134, "Level_134", ref iLevel_134_padlock, "Level_134_padlock", "Level_133");
        SetupGameObject(ref iLevel_135, "Level_135", ref iLevel_135_padlock, "Level_135_padlock", "Level_134");
        SetupGameObject(ref iLevel_136, "Level_136", ref iLevel_136_padlock, "Level_136_padlock", "Level_135");
        SetupGameObject(ref iLevel_137, "Level_137", ref iLevel_137_padlock, "Level_137_padlock", "Level_136");
        SetupGameObject(ref iLevel_138, "Level_138", ref iLevel_138_padlock, "Level_138_padlock", "Level_137");
        SetupGameObject(ref iLevel_139, "Level_139", ref iLevel_139_padlock, "Level_139_padlock", "Level_138");
        SetupGameObject(ref iLevel_140, "Level_140", ref iLevel_140_padlock, "Level_140_padlock", "Level_139");

        SetupGameObject(ref iLevel_141, "Level_141", ref iLevel_141_padlock, "Level_141_padlock", "Level_140");
        SetupGameObject(ref iLevel_142, "Level_142", ref iLevel_142_padlock, "Level_142_padlock", "Level_141");
        SetupGameObject(ref iLevel_143, "Level_143", ref iLevel_143_padlock, "Level_143_padlock", "Level_142");
        SetupGameObject(ref iLevel_144, "Level_144", ref iLevel_144_padlock, "Level_144_padlock", "Level_143");
        SetupGameObject(ref iLevel_145, "Level_145", ref iLevel_145_padlock, "Level_145_padlock", "Level_144");
        SetupGameObject(ref iLevel_146, "Level_146", ref iLevel_146_padlock, "Level_146_padlock", "Level_145");
        SetupGameObject(ref iLevel_147, "Level_147", ref iLevel_147_padlock, "Level_147_padlock", "Level_146");
        SetupGameObject(ref iLevel_148, "Level_148", ref iLevel_148_padlock, "Level_148_padlock", "Level_147");
        SetupGameObject(ref iLevel_149, "Level_149", ref iLevel_149_padlock, "Level_149_padlock", "Level_148");
        // If a level in the middle is removed or renamed, the last argument of the following line
        // must be changed to match. Otherwise that line names a level that no longer appears in
        // the chain.
        SetupGameObject(ref iLevel_150, "Level_150", ref iLevel_150_padlock, "Level_150_padlock", "Level_149");

        SetupGameObject(ref iLevel_151, "Level_151", ref iLevel_151_padlock, "Level_151_padlock", "Level_150");
        SetupGameObject(ref iLevel_152, "Level_152", ref iLevel_152_padlock, "Level_152_padlock", "Level_151");
        SetupGameObject(ref iLevel_153, "Level_153", ref iLevel_153_padlock, "Level_153_padlock", "Level_152");
        SetupGameObject(ref iLevel_154, "Level_154", ref iLevel_154_padlock, "Level_154_padlock", "Level_153");
        SetupGameObject(ref iLevel_155, "Level_155", ref iLevel_155_padlock, "Level_155_padlock", "Level_154");
        SetupGameObject(ref iLevel_156, "Level_156", ref iLevel_156_padlock, "Level_156_padlock", "Level_155");
        SetupGameObject(ref iLevel_157, "Level_157", ref iLevel_157_padlock, "Level_157_padlock", "Level_156");
        SetupGameObject(ref iLevel_158, "Level_158", ref iLevel_158_padlock, "Level_158_padlock", "Level_157");
        SetupGameObject(ref iLevel_159, "Level_159", ref iLevel_159_padlock, "Level_159_padlock", "Level_158");
        SetupGameObject(ref iLevel_160, "Level_160", ref iLevel_160_padlock, "Level_160_padlock", "Level_159");

        SetupGameObject(ref iLevel_161, "Level_161", ref iLevel_161_padlock, "Level_161_padlock", "Level_160");
        SetupGameObject(ref iLevel_162, "Level_162", ref iLevel_162_padlock, "Level_162_padlock", "Level_161");
        SetupGameObject(ref iLevel_163, "Level_163", ref iLevel_163_padlock, "Level_163_padlock", "Level_162");
        SetupGameObject(ref iLevel_164, "Level_164", ref iLevel_164_padlock, "Level_164_padlock", "Level_163");
        SetupGameObject(ref iLevel_165, "Level_165", ref iLevel_165_padlock, "Level_165_padlock", "Level_164");
        SetupGameObject(ref iLevel_166, "Level_166", ref iLevel_166_padlock, "Level_166_padlock", "Level_165");
        SetupGameObject(ref iLevel_167, "Level_167", ref iLevel_167_padlock, "Level_167_padlock", "Level_166");
        SetupGameObject(ref iLevel_168, "Level_168", ref iLevel_168_padlock, "Level_168_padlock", "Level_167");
        SetupGameObject(ref iLevel_169, "Level_169", ref iLevel_169_padlock, "Level_169_padlock", "Level_168");
        SetupGameObject(ref iLevel_170, "Level_170", ref iLevel_170_padlock, "Level_170_padlock", "Level_169");

        SetupGameObject(ref iLevel_171, "Level_171", ref iLevel_171_padlock, "Level_171_padlock", "Level_170");
        SetupGameObject(ref iLevel_172, "Level_172", ref iLevel_172_padlock, "Level_172_padlock", "Level_171");
        SetupGameObject(ref iLevel_173, "Level_173", ref iLevel_173_padlock, "Level_173_padlock", "Level_172");
        SetupGameObject(ref iLevel_174, "Level_174", ref iLevel_174_padlock, "Level_174_padlock", "Level_173");
        SetupGameObject(ref iLevel_175, "Level_175", ref iLevel_175_padlock, "Level_175_padlock", "Level_174");
        SetupGameObject(ref iLevel_176, "Level_176", ref iLevel_176_padlock, "Level_176_padlock", "Level_175");
        SetupGameObject(ref iLevel_177, "Level_177", ref iLevel_177_padlock, "Level_177_padlock", "Level_176");
        SetupGameObject(ref iLevel_178, "Level_178", ref iLevel_178_padlock, "Level_178_padlock", "Level_177");
        SetupGameObject(ref iLevel_179, "Level_179", ref iLevel_179_padlock, "Level_179_padlock", "Level_178");
        SetupGameObject(ref iLevel_180, "Level_180", ref iLevel_180_padlock, "Level_180_padlock", "Level_179");

        SetupGameObject(ref iLevel_181, "Level_181", ref iLevel_181_padlock, "Level_181_padlock", "Level_180");
        SetupGameObject(ref iLevel_182, "Level_182", ref iLevel_182_padlock, "Level_182_padlock", "Level_181");
        SetupGameObject(ref iLevel_183, "Level_183", ref iLevel_183_padlock, "Level_183_padlock", "Level_182");
        SetupGameObject(ref iLevel_184, "Level_184", ref iLevel_184_padlock, "Level_184_padlock", "Level_183");
        SetupGameObject(ref iLevel_185, "Level_185", ref iLevel_185_padlock, "Level_185_padlock", "Level_184");
        SetupGameObject(ref iLevel_186, "Level_186", ref iLevel_186_padlock, "Level_186_padlock", "Level_185");
        SetupGameObject(ref iLevel_187, "Level_187", ref iLevel_187_padlock, "Level_187_padlock", "Level_186");
        SetupGameObject(ref iLevel_188, "Level_188", ref iLevel_188_padlock, "Level_188_padlock", "Level_187");
        SetupGameObject(ref iLevel_189, "Level_189", ref iLevel_189_padlock, "Level_189_padlock", "Level_188");
        SetupGameObject(ref iLevel_190, "Level_190", ref iLevel_190_padlock, "Level_190_padlock", "Level_189");

        SetupGameObject(ref iLevel_191, "Level_191", ref iLevel_191_padlock, "Level_191_padlock", "Level_190");
        SetupGameObject(ref iLevel_192, "Level_192", ref iLevel_192_padlock, "Level_192_padlock", "Level_191");
        SetupGameObject(ref iLevel_193, "Level_193", ref iLevel_193_padlock, "Level_193_padlock", "Level_192");
        SetupGameObject(ref iLevel_194, "Level_194", ref iLevel_194_padlock, "Level_194_padlock", "Level_193");
        SetupGameObject(ref iLevel_195, "Level_195", ref iLevel_195_padlock, "Level_195_padlock", "Level_194");
        SetupGameObject(ref iLevel_196, "Level_196", ref iLevel_196_padlock, "Level_196_padlock", "Level_195");
        SetupGameObject(ref iLevel_197, "Level_197", ref iLevel_197_padlock, "Level_197_padlock", "Level_196");
        SetupGameObject(ref iLevel_198, "Level_198", ref iLevel_198_padlock, "Level_198_padlock", "Level_197");
        SetupGameObject(ref iLevel_199, "Level_199", ref iLevel_199_padlock, "Level_199_padlock", "Level_198");
        // Level_200 names Level_199; the same fixed pattern holds through the second hundred.
        SetupGameObject(ref iLevel_200, "Level_200", ref iLevel_200_padlock, "Level_200_padlock", "Level_199");

        // Level_201 opens the third hundred with Level_200 as its predecessor.
        SetupGameObject(ref iLevel_201, "Level_201", ref iLevel_201_padlock, "Level_201_padlock", "Level_200");
        SetupGameObject(ref iLevel_202, "Level_202", ref iLevel_202_padlock, "Level_202_padlock", "Level_201");
        SetupGameObject(ref iLevel_203, "Level_203", ref iLevel_203_padlock, "Level_203_padlock", "Level_202");
        SetupGameObject(ref iLevel_204, "Level_204", ref iLevel_204_padlock, "Level_204_padlock", "Level_203");
        SetupGameObject(ref iLevel_205, "Level_205", ref iLevel_205_padlock, "Level_205_padlock", "Level_204");
        SetupGameObject(ref iLevel_206, "Level_206", ref iLevel_206_padlock, "Level_206_padlock", "Level_205");
        SetupGameObject(ref iLevel_207, "Level_207", ref iLevel_207_padlock, "Level_207_padlock", "Level_206");
        SetupGameObject(ref iLevel_208, "Level_208", ref iLevel_208_padlock, "Level_208_padlock", "Level_207");
        SetupGameObject(ref iLevel_209, "Level_209", ref iLevel_209_padlock, "Level_209_padlock", "Level_208");
        SetupGameObject(ref iLevel_210, "Level_210", ref iLevel_210_padlock, "Level_210_padlock", "Level_209");

        SetupGameObject(ref iLevel_211, "Level_211", ref iLevel_211_padlock, "Level_211_padlock", "Level_210");
        SetupGameObject(ref iLevel_212, "Level_212", ref iLevel_212_padlock, "Level_212_padlock", "Level_211");
        SetupGameObject(ref iLevel_213, "Level_213", ref iLevel_213_padlock, "Level_213_padlock", "Level_212");
        SetupGameObject(ref iLevel_214, "Level_214", ref iLevel_214_padlock, "Level_214_padlock", "Level_213");
        SetupGameObject(ref iLevel_215, "Level_215", ref iLevel_215_padlock, "Level_215_padlock", "Level_214");
        SetupGameObject(ref iLevel_216, "Level_216", ref iLevel_216_padlock, "Level_216_padlock", "Level_215");
        SetupGameObject(ref iLevel_217, "Level_217", ref iLevel_217_padlock, "Level_217_padlock", "Level_216");
        SetupGameObject(ref iLevel_218, "Level_218", ref iLevel_218_padlock, "Level_218_padlock", "Level_217");
        SetupGameObject(ref iLevel_219, "Level_219", ref iLevel_219_padlock, "Level_219_padlock", "Level_218");
        SetupGameObject(ref iLevel_220, "Level_220", ref iLevel_220_padlock, "Level_220_padlock", "Level_219");

        SetupGameObject(ref iLevel_221, "Level_221", ref iLevel_221_padlock, "Level_221_padlock", "Level_220");
        SetupGameObject(ref iLevel_222, "Level_222", ref iLevel_222_padlock, "Level_222_padlock", "Level_221");
        SetupGameObject(ref iLevel_223, "Level_223", ref iLevel_223_padlock, "Level_223_padlock", "Level_222");
        SetupGameObject(ref iLevel_224, "Level_224", ref iLevel_224_padlock, "Level_224_padlock", "Level_223");
        SetupGameObject(ref iLevel_225, "Level_225", ref iLevel_225_padlock, "Level_225_padlock", "Level_224");
        SetupGameObject(ref iLevel_226, "Level_226", ref iLevel_226_padlock, "Level_226_padlock", "Level_225");
        SetupGameObject(ref iLevel_227, "Level_227", ref iLevel_227_padlock, "Level_227_padlock", "Level_226");
        SetupGameObject(ref iLevel_228, "Level_228", ref iLevel_228_padlock, "Level_228_padlock", "Level_227");
        SetupGameObject(ref iLevel_229, "Level_229", ref iLevel_229_padlock, "Level_229_padlock", "Level_228");
        SetupGameObject(ref iLevel_230, "Level_230", ref iLevel_230_padlock, "Level_230_padlock", "Level_229");

        SetupGameObject(ref iLevel_231, "Level_231", ref iLevel_231_padlock, "Level_231_padlock", "Level_230");
        SetupGameObject(ref iLevel_232, "Level_232", ref iLevel_232_padlock, "Level_232_padlock", "Level_231");
        SetupGameObject(ref iLevel_233, "Level_233", ref iLevel_233_padlock, "Level_233_padlock", "Level_232");
        SetupGameObject(ref iLevel_234, "Level_234", ref iLevel_234_padlock, "Level_234_padlock", "Level_233");
        SetupGameObject(ref iLevel_235, "Level_235", ref iLevel_235_padlock, "Level_235_padlock", "Level_234");
        SetupGameObject(ref iLevel_236, "Level_236", ref iLevel_236_padlock, "Level_236_padlock", "Level_235");
        SetupGameObject(ref iLevel_237, "Level_237", ref iLevel_237_padlock, "Level_237_padlock", "Level_236");
        SetupGameObject(ref iLevel_238, "Level_238", ref iLevel_238_padlock, "Level_238_padlock", "Level_237");
        SetupGameObject(ref iLevel_239, "Level_239", ref iLevel_239_padlock, "Level_239_padlock", "Level_238");
        SetupGameObject(ref iLevel_240, "Level_240", ref iLevel_240_padlock, "Level_240_padlock", "Level_239");

        SetupGameObject(ref iLevel_241, "Level_241", ref iLevel_241_padlock, "Level_241_padlock", "Level_240");
        SetupGameObject(ref iLevel_242, "Level_242", ref iLevel_242_padlock, "Level_242_padlock", "Level_241");
        SetupGameObject(ref iLevel_243, "Level_243", ref iLevel_243_padlock, "Level_243_padlock", "Level_242");
        SetupGameObject(ref iLevel_244, "Level_244", ref iLevel_244_padlock, "Level_244_padlock", "Level_243");
        SetupGameObject(ref iLevel_245, "Level_245", ref iLevel_245_padlock, "Level_245_padlock", "Level_244");
        SetupGameObject(ref iLevel_246, "Level_246", ref iLevel_246_padlock, "Level_246_padlock", "Level_245");
        SetupGameObject(ref iLevel_247, "Level_247", ref iLevel_247_padlock, "Level_247_padlock", "Level_246");
        SetupGameObject(ref iLevel_248, "Level_248", ref iLevel_248_padlock, "Level_248_padlock", "Level_247");
        SetupGameObject(ref iLevel_249, "Level_249", ref iLevel_249_padlock, "Level_249_padlock", "Level_248");
        // Each call is a separate statement and nothing here checks a result. If any call throws,
        // every later level is skipped, and so are the PlayerPrefs restore and the scroll shift at
        // the end of Start.
        SetupGameObject(ref iLevel_250, "Level_250", ref iLevel_250_padlock, "Level_250_padlock", "Level_249");

        SetupGameObject(ref iLevel_251, "Level_251", ref iLevel_251_padlock, "Level_251_padlock", "Level_250");
        SetupGameObject(ref iLevel_252, "Level_252", ref iLevel_252_padlock, "Level_252_padlock", "Level_251");
        SetupGameObject(ref iLevel_253, "Level_253", ref iLevel_253_padlock, "Level_253_padlock", "Level_252");
        SetupGameObject(ref iLevel_254, "Level_254", ref iLevel_254_padlock, "Level_254_padlock", "Level_253");
        SetupGameObject(ref iLevel_255, "Level_255", ref iLevel_255_padlock, "Level_255_padlock", "Level_254");
        SetupGameObject(ref iLevel_256, "Level_256", ref iLevel_256_padlock, "Level_256_padlock", "Level_255");
        SetupGameObject(ref iLevel_257, "Level_257", ref iLevel_257_padlock, "Level_257_padlock", "Level_256");
        SetupGameObject(ref iLevel_258, "Level_258", ref iLevel_258_padlock, "Level_258_padlock", "Level_257");
        SetupGameObject(ref iLevel_259, "Level_259", ref iLevel_259_padlock, "Level_259_padlock", "Level_258");
        SetupGameObject(ref iLevel_260, "Level_260", ref iLevel_260_padlock, "Level_260_padlock", "Level_259");

        SetupGameObject(ref iLevel_261, "Level_261", ref iLevel_261_padlock, "Level_261_padlock", "Level_260");
        SetupGameObject(ref iLevel_262, "Level_262", ref iLevel_262_padlock, "Level_262_padlock", "Level_261");
        SetupGameObject(ref iLevel_263, "Level_263", ref iLevel_263_padlock, "Level_263_padlock", "Level_262");
        SetupGameObject(ref iLevel_264, "Level_264", ref iLevel_264_padlock, "Level_264_padlock", "Level_263");
        SetupGameObject(ref iLevel_265, "Level_265", ref iLevel_265_padlock, "Level_265_padlock", "Level_264");
        SetupGameObject(ref iLevel_266, "Level_266", ref iLevel_266_padlock, "Level_266_padlock", "Level_265");
        SetupGameObject(ref iLevel_267, "Level_267", ref iLevel_267_padlock, "Level_267_padlock", "Level_266");
        SetupGameObject(ref iLevel_268, "Level_268", ref iLevel_268_padlock, "Level_268_padlock", "Level_267");
        SetupGameObject(ref iLevel_269, "Level_269", ref iLevel_269_padlock, "Level_269_padlock", "Level_268");
        SetupGameObject(ref iLevel_270, "Level_270", ref iLevel_270_padlock, "Level_270_padlock", "Level_269");

        SetupGameObject(ref iLevel_271, "Level_271", ref iLevel_271_padlock, "Level_271_padlock", "Level_270");
        SetupGameObject(ref iLevel_272, "Level_272", ref iLevel_272_padlock, "Level_272_padlock", "Level_271");
        SetupGameObject(ref iLevel_273, "Level_273", ref iLevel_273_padlock, "Level_273_padlock", "Level_272");
        SetupGameObject(ref iLevel_274, "Level_274", ref iLevel_274_padlock, "Level_274_padlock", "Level_273");
        SetupGameObject(ref iLevel_275, "Level_275", ref iLevel_275_padlock, "Level_275_padlock", "Level_274");
        SetupGameObject(ref iLevel_276, "Level_276", ref iLevel_276_padlock, "Level_276_padlock", "Level_275");
        SetupGameObject(ref iLevel_277, "Level_277", ref iLevel_277_padlock, "Level_277_padlock", "Level_276");
        SetupGameObject(ref iLevel_278, "Level_278", ref iLevel_278_padlock, "Level_278_padlock", "Level_277");
        SetupGameObject(ref iLevel_279, "Level_279", ref iLevel_279_padlock, "Level_279_padlock", "Level_278");
        SetupGameObject(ref iLevel_280, "Level_280", ref iLevel_280_padlock, "Level_280_padlock", "Level_279");

        SetupGameObject(ref iLevel_281, "Level_281", ref iLevel_281_padlock, "Level_281_padlock", "Level_280");
        SetupGameObject(ref iLevel_282, "Level_282", ref iLevel_282_padlock, "Level_282_padlock", "Level_281");
        SetupGameObject(ref iLevel_283, "Level_283", ref iLevel_283_padlock, "Level_283_padlock", "Level_282");
        SetupGameObject(ref iLevel_284, "Level_284", ref iLevel_284_padlock, "Level_284_padlock", "Level_283");
        SetupGameObject(ref iLevel_285, "Level_285", ref iLevel_285_padlock, "Level_285_padlock", "Level_284");
        SetupGameObject(ref iLevel_286, "Level_286", ref iLevel_286_padlock, "Level_286_padlock", "Level_285");
        SetupGameObject(ref iLevel_287, "Level_287", ref iLevel_287_padlock, "Level_287_padlock", "Level_286");
        SetupGameObject(ref iLevel_288, "Level_288", ref iLevel_288_padlock, "Level_288_padlock", "Level_287");
        SetupGameObject(ref iLevel_289, "Level_289", ref iLevel_289_padlock, "Level_289_padlock", "Level_288");
        SetupGameObject(ref iLevel_290, "Level_290", ref iLevel_290_padlock, "Level_290_padlock", "Level_289");

        SetupGameObject(ref iLevel_291, "Level_291", ref iLevel_291_padlock, "Level_291_padlock", "Level_290");
        SetupGameObject(ref iLevel_292, "Level_292", ref iLevel_292_padlock, "Level_292_padlock", "Level_291");
        SetupGameObject(ref iLevel_293, "Level_293", ref iLevel_293_padlock, "Level_293_padlock", "Level_292");
        SetupGameObject(ref iLevel_294, "Level_294", ref iLevel_294_padlock, "Level_294_padlock", "Level_293");
        SetupGameObject(ref iLevel_295, "Level_295", ref iLevel_295_padlock, "Level_295_padlock", "Level_294");
        SetupGameObject(ref iLevel_296, "Level_296", ref iLevel_296_padlock, "Level_296_padlock", "Level_295");
        SetupGameObject(ref iLevel_297, "Level_297", ref iLevel_297_padlock, "Level_297_padlock", "Level_296");
        SetupGameObject(ref iLevel_298, "Level_298", ref iLevel_298_padlock, "Level_298_padlock", "Level_297");
        SetupGameObject(ref iLevel_299, "Level_299", ref iLevel_299_padlock, "Level_299_padlock", "Level_298");
        // Level_300 names Level_299; the chain reaches the end of the third hundred.
        SetupGameObject(ref iLevel_300, "Level_300", ref iLevel_300_padlock, "Level_300_padlock", "Level_299");

        // Level_301 opens the fourth hundred with Level_300 as its predecessor.
        SetupGameObject(ref iLevel_301, "Level_301", ref iLevel_301_padlock, "Level_301_padlock", "Level_300");
        SetupGameObject(ref iLevel_302, "Level_302", ref iLevel_302_padlock, "Level_302_padlock", "Level_301");
        SetupGameObject(ref iLevel_303, "Level_303", ref iLevel_303_padlock, "Level_303_padlock", "Level_302");
        SetupGameObject(ref iLevel_304, "Level_304", ref iLevel_304_padlock, "Level_304_padlock", "Level_303");
        SetupGameObject(ref iLevel_305, "Level_305", ref iLevel_305_padlock, "Level_305_padlock", "Level_304");
        SetupGameObject(ref iLevel_306, "Level_306", ref iLevel_306_padlock, "Level_306_padlock", "Level_305");
        SetupGameObject(ref iLevel_307, "Level_307", ref iLevel_307_padlock, "Level_307_padlock", "Level_306");
        SetupGameObject(ref iLevel_308, "Level_308", ref iLevel_308_padlock, "Level_308_padlock", "Level_307");
        SetupGameObject(ref iLevel_309, "Level_309", ref iLevel_309_padlock, "Level_309_padlock", "Level_308");
        SetupGameObject(ref iLevel_310, "Level_310", ref iLevel_310_padlock, "Level_310_padlock", "Level_309");

        SetupGameObject(ref iLevel_311, "Level_311", ref iLevel_311_padlock, "Level_311_padlock", "Level_310");
        SetupGameObject(ref iLevel_312, "Level_312", ref iLevel_312_padlock, "Level_312_padlock", "Level_311");
        SetupGameObject(ref iLevel_313, "Level_313", ref iLevel_313_padlock, "Level_313_padlock", "Level_312");
        SetupGameObject(ref iLevel_314, "Level_314", ref iLevel_314_padlock, "Level_314_padlock", "Level_313");
        SetupGameObject(ref iLevel_315, "Level_315", ref iLevel_315_padlock, "Level_315_padlock", "Level_314");
        SetupGameObject(ref iLevel_316, "Level_316", ref iLevel_316_padlock, "Level_316_padlock", "Level_315");
        SetupGameObject(ref iLevel_317, "Level_317", ref iLevel_317_padlock, "Level_317_padlock", "Level_316");
        SetupGameObject(ref iLevel_318, "Level_318", ref iLevel_318_padlock, "Level_318_padlock", "Level_317");
        SetupGameObject(ref iLevel_319, "Level_319", ref iLevel_319_padlock, "Level_319_padlock", "Level_318");
        SetupGameObject(ref iLevel_320, "Level_320", ref iLevel_320_padlock, "Level_320_padlock", "Level_319");

        SetupGameObject(ref iLevel_321, "Level_321", ref iLevel_321_padlock, "Level_321_padlock", "Level_320");
        SetupGameObject(ref iLevel_322, "Level_322", ref iLevel_322_padlock, "Level_322_padlock", "Level_321");
        SetupGameObject(ref iLevel_323, "Level_323", ref iLevel_323_padlock, "Level_323_padlock", "Level_322");
        SetupGameObject(ref iLevel_324, "Level_324", ref iLevel_324_padlock, "Level_324_padlock", "Level_323");
        SetupGameObject(ref iLevel_325, "Level_325", ref iLevel_325_padlock, "Level_325_padlock", "Level_324");
        SetupGameObject(ref iLevel_326, "Level_326", ref iLevel_326_padlock, "Level_326_padlock", "Level_325");
        SetupGameObject(ref iLevel_327, "Level_327", ref iLevel_327_padlock, "Level_327_padlock", "Level_326");
        SetupGameObject(ref iLevel_328, "Level_328", ref iLevel_328_padlock, "Level_328_padlock", "Level_327");
        SetupGameObject(ref iLevel_329, "Level_329", ref iLevel_329_padlock, "Level_329_padlock", "Level_328");
        SetupGameObject(ref iLevel_330, "Level_330", ref iLevel_330_padlock, "Level_330_padlock", "Level_329");

        SetupGameObject(ref iLevel_331, "Level_331", ref iLevel_331_padlock, "Level_331_padlock", "Level_330");
        SetupGameObject(ref iLevel_332, "Level_332", ref iLevel_332_padlock, "Level_332_padlock", "Level_331");
        SetupGameObject(ref iLevel_333, "Level_333", ref iLevel_333_padlock, "Level_333_padlock", "Level_332");
        SetupGameObject(ref iLevel_334, "Level_334", ref iLevel_334_padlock, "Level_334_padlock", "Level_333");
        SetupGameObject(ref iLevel_335, "Level_335", ref iLevel_335_padlock, "Level_335_padlock", "Level_334");
        SetupGameObject(ref iLevel_336, "Level_336", ref iLevel_336_padlock, "Level_336_padlock", "Level_335");
        SetupGameObject(ref iLevel_337, "Level_337", ref iLevel_337_padlock, "Level_337_padlock", "Level_336");
        SetupGameObject(ref iLevel_338, "Level_338", ref iLevel_338_padlock, "Level_338_padlock", "Level_337");
        SetupGameObject(ref iLevel_339, "Level_339", ref iLevel_339_padlock, "Level_339_padlock", "Level_338");
        SetupGameObject(ref iLevel_340, "Level_340", ref iLevel_340_padlock, "Level_340_padlock", "Level_339");

        SetupGameObject(ref iLevel_341, "Level_341", ref iLevel_341_padlock, "Level_341_padlock", "Level_340");
        SetupGameObject(ref iLevel_342, "Level_342", ref iLevel_342_padlock, "Level_342_padlock", "Level_341");
        SetupGameObject(ref iLevel_343, "Level_343", ref iLevel_343_padlock, "Level_343_padlock", "Level_342");
        SetupGameObject(ref iLevel_344, "Level_344", ref iLevel_344_padlock, "Level_344_padlock", "Level_343");
        SetupGameObject(ref iLevel_345, "Level_345", ref iLevel_345_padlock, "Level_345_padlock", "Level_344");
        SetupGameObject(ref iLevel_346, "Level_346", ref iLevel_346_padlock, "Level_346_padlock", "Level_345");
        SetupGameObject(ref iLevel_347, "Level_347", ref iLevel_347_padlock, "Level_347_padlock", "Level_346");
        SetupGameObject(ref iLevel_348, "Level_348", ref iLevel_348_padlock, "Level_348_padlock", "Level_347");
        SetupGameObject(ref iLevel_349, "Level_349", ref iLevel_349_padlock, "Level_349_padlock", "Level_348");
        // Level_350 is the midpoint of the fourth hundred and follows the same name, padlock and
        // predecessor pattern as every call above.
        SetupGameObject(ref iLevel_350, "Level_350", ref iLevel_350_padlock, "Level_350_padlock", "Level_349");

        SetupGameObject(ref iLevel_351, "Level_351", ref iLevel_351_padlock, "Level_351_padlock", "Level_350");
        SetupGameObject(ref iLevel_352, "Level_352", ref iLevel_352_padlock, "Level_352_padlock", "Level_351");
        SetupGameObject(ref iLevel_353, "Level_353", ref iLevel_353_padlock, "Level_353_padlock", "Level_352");
        SetupGameObject(ref iLevel_354, "Level_354", ref iLevel_354_padlock, "Level_354_padlock", "Level_353");
        SetupGameObject(ref iLevel_355, "Level_355", ref iLevel_355_padlock, "Level_355_padlock", "Level_354");
        SetupGameObject(ref iLevel_356, "Level_356", ref iLevel_356_padlock, "Level_356_padlock", "Level_355");
        SetupGameObject(ref iLevel_357, "Level_357", ref iLevel_357_padlock, "Level_357_padlock", "Level_356");
        SetupGameObject(ref iLevel_358, "Level_358", ref iLevel_358_padlock, "Level_358_padlock", "Level_357");
        SetupGameObject(ref iLevel_359, "Level_359", ref iLevel_359_padlock, "Level_359_padlock", "Level_358");
        SetupGameObject(ref iLevel_360, "Level_360", ref iLevel_360_padlock, "Level_360_padlock", "Level_359");

        SetupGameObject(ref iLevel_361, "Level_361", ref iLevel_361_padlock, "Level_361_padlock", "Level_360");
        SetupGameObject(ref iLevel_362, "Level_362", ref iLevel_362_padlock, "Level_362_padlock", "Level_361");
        SetupGameObject(ref iLevel_363, "Level_363", ref iLevel_363_padlock, "Level_363_padlock", "Level_362");
        SetupGameObject(ref iLevel_364, "Level_364", ref iLevel_364_padlock, "Level_364_padlock", "Level_363");
        SetupGameObject(ref iLevel_365, "Level_365", ref iLevel_365_padlock, "Level_365_padlock", "Level_364");
        SetupGameObject(ref iLevel_366, "Level_366", ref iLevel_366_padlock, "Level_366_padlock", "Level_365");
        SetupGameObject(ref iLevel_367, "Level_367", ref iLevel_367_padlock, "Level_367_padlock", "Level_366");
        SetupGameObject(ref iLevel_368, "Level_368", ref iLevel_368_padlock, "Level_368_padlock", "Level_367");
        SetupGameObject(ref iLevel_369, "Level_369", ref iLevel_369_padlock, "Level_369_padlock", "Level_368");
        SetupGameObject(ref iLevel_370, "Level_370", ref iLevel_370_padlock, "Level_370_padlock", "Level_369");

        SetupGameObject(ref iLevel_371, "Level_371", ref iLevel_371_padlock, "Level_371_padlock", "Level_370");
        SetupGameObject(ref iLevel_372, "Level_372", ref iLevel_372_padlock, "Level_372_padlock", "Level_371");
        SetupGameObject(ref iLevel_373, "Level_373", ref iLevel_373_padlock, "Level_373_padlock", "Level_372");
        SetupGameObject(ref iLevel_374, "Level_374", ref iLevel_374_padlock, "Level_374_padlock", "Level_373");
        SetupGameObject(ref iLevel_375, "Level_375", ref iLevel_375_padlock, "Level_375_padlock", "Level_374");
        SetupGameObject(ref iLevel_376, "Level_376", ref iLevel_376_padlock, "Level_376_padlock", "Level_375");
        SetupGameObject(ref iLevel_377, "Level_377", ref iLevel_377_padlock, "Level_377_padlock", "Level_376");
        SetupGameObject(ref iLevel_378, "Level_378", ref iLevel_378_padlock, "Level_378_padlock", "Level_377");
        SetupGameObject(ref iLevel_379, "Level_379", ref iLevel_379_padlock, "Level_379_padlock", "Level_378");
        SetupGameObject(ref iLevel_380, "Level_380", ref iLevel_380_padlock, "Level_380_padlock", "Level_379");

        SetupGameObject(ref iLevel_381, "Level_381", ref iLevel_381_padlock, "Level_381_padlock", "Level_380");
        SetupGameObject(ref iLevel_382, "Level_382", ref iLevel_382_padlock, "Level_382_padlock", "Level_381");
        SetupGameObject(ref iLevel_383, "Level_383", ref iLevel_383_padlock, "Level_383_padlock", "Level_382");
        SetupGameObject(ref iLevel_384, "Level_384", ref iLevel_384_padlock, "Level_384_padlock", "Level_383");
        SetupGameObject(ref iLevel_385, "Level_385", ref iLevel_385_padlock, "Level_385_padlock", "Level_384");
        SetupGameObject(ref iLevel_386, "Level_386", ref iLevel_386_padlock, "Level_386_padlock", "Level_385");
        SetupGameObject(ref iLevel_387, "Level_387", ref iLevel_387_padlock, "Level_387_padlock", "Level_386");
        SetupGameObject(ref iLevel_388, "Level_388", ref iLevel_388_padlock, "Level_388_padlock", "Level_387");
        SetupGameObject(ref iLevel_389, "Level_389", ref iLevel_389_padlock, "Level_389_padlock", "Level_388");
        SetupGameObject(ref iLevel_390, "Level_390", ref iLevel_390_padlock, "Level_390_padlock", "Level_389");

        SetupGameObject(ref iLevel_391, "Level_391", ref iLevel_391_padlock, "Level_391_padlock", "Level_390");
        SetupGameObject(ref iLevel_392, "Level_392", ref iLevel_392_padlock, "Level_392_padlock", "Level_391");
        SetupGameObject(ref iLevel_393, "Level_393", ref iLevel_393_padlock, "Level_393_padlock", "Level_392");
        SetupGameObject(ref iLevel_394, "Level_394", ref iLevel_394_padlock, "Level_394_padlock", "Level_393");
        SetupGameObject(ref iLevel_395, "Level_395", ref iLevel_395_padlock, "Level_395_padlock", "Level_394");
        SetupGameObject(ref iLevel_396, "Level_396", ref iLevel_396_padlock, "Level_396_padlock", "Level_395");
        SetupGameObject(ref iLevel_397, "Level_397", ref iLevel_397_padlock, "Level_397_padlock", "Level_396");
        SetupGameObject(ref iLevel_398, "Level_398", ref iLevel_398_padlock, "Level_398_padlock", "Level_397");
        SetupGameObject(ref iLevel_399, "Level_399", ref iLevel_399_padlock, "Level_399_padlock", "Level_398");
        // Level_400 names Level_399; one hundred calls remain after this line.
        SetupGameObject(ref iLevel_400, "Level_400", ref iLevel_400_padlock, "Level_400_padlock", "Level_399");

        // Level_401 opens the last hundred with Level_400 as its predecessor.
        SetupGameObject(ref iLevel_401, "Level_401", ref iLevel_401_padlock, "Level_401_padlock", "Level_400");
        SetupGameObject(ref iLevel_402, "Level_402", ref iLevel_402_padlock, "Level_402_padlock", "Level_401");
        SetupGameObject(ref iLevel_403, "Level_403", ref iLevel_403_padlock, "Level_403_padlock", "Level_402");
        SetupGameObject(ref iLevel_404, "Level_404", ref iLevel_404_padlock, "Level_404_padlock", "Level_403");
        SetupGameObject(ref iLevel_405, "Level_405", ref iLevel_405_padlock, "Level_405_padlock", "Level_404");
        SetupGameObject(ref iLevel_406, "Level_406", ref iLevel_406_padlock, "Level_406_padlock", "Level_405");
        SetupGameObject(ref iLevel_407, "Level_407", ref iLevel_407_padlock, "Level_407_padlock", "Level_406");
        SetupGameObject(ref iLevel_408, "Level_408", ref iLevel_408_padlock, "Level_408_padlock", "Level_407");
        SetupGameObject(ref iLevel_409, "Level_409", ref iLevel_409_padlock, "Level_409_padlock", "Level_408");
        SetupGameObject(ref iLevel_410, "Level_410", ref iLevel_410_padlock, "Level_410_padlock", "Level_409");

        SetupGameObject(ref iLevel_411, "Level_411", ref iLevel_411_padlock, "Level_411_padlock", "Level_410");
        SetupGameObject(ref iLevel_412, "Level_412", ref iLevel_412_padlock, "Level_412_padlock", "Level_411");
        SetupGameObject(ref iLevel_413, "Level_413", ref iLevel_413_padlock, "Level_413_padlock", "Level_412");
        SetupGameObject(ref iLevel_414, "Level_414", ref iLevel_414_padlock, "Level_414_padlock", "Level_413");
        SetupGameObject(ref iLevel_415, "Level_415", ref iLevel_415_padlock, "Level_415_padlock", "Level_414");
        SetupGameObject(ref iLevel_416, "Level_416", ref iLevel_416_padlock, "Level_416_padlock", "Level_415");
        SetupGameObject(ref iLevel_417, "Level_417", ref iLevel_417_padlock, "Level_417_padlock", "Level_416");
        SetupGameObject(ref iLevel_418, "Level_418", ref iLevel_418_padlock, "Level_418_padlock", "Level_417");
        SetupGameObject(ref iLevel_419, "Level_419", ref iLevel_419_padlock, "Level_419_padlock", "Level_418");
        SetupGameObject(ref iLevel_420, "Level_420", ref iLevel_420_padlock, "Level_420_padlock", "Level_419");

        SetupGameObject(ref iLevel_421, "Level_421", ref iLevel_421_padlock, "Level_421_padlock", "Level_420");
        SetupGameObject(ref iLevel_422, "Level_422", ref iLevel_422_padlock, "Level_422_padlock", "Level_421");
        SetupGameObject(ref iLevel_423, "Level_423", ref iLevel_423_padlock, "Level_423_padlock", "Level_422");
        SetupGameObject(ref iLevel_424, "Level_424", ref iLevel_424_padlock, "Level_424_padlock", "Level_423");
        SetupGameObject(ref iLevel_425, "Level_425", ref iLevel_425_padlock, "Level_425_padlock", "Level_424");
        SetupGameObject(ref iLevel_426, "Level_426", ref iLevel_426_padlock, "Level_426_padlock", "Level_425");
        SetupGameObject(ref iLevel_427, "Level_427", ref iLevel_427_padlock, "Level_427_padlock", "Level_426");
        SetupGameObject(ref iLevel_428, "Level_428", ref iLevel_428_padlock, "Level_428_padlock", "Level_427");
        SetupGameObject(ref iLevel_429, "Level_429", ref iLevel_429_padlock, "Level_429_padlock", "Level_428");
        SetupGameObject(ref iLevel_430, "Level_430", ref iLevel_430_padlock, "Level_430_padlock", "Level_429");

        SetupGameObject(ref iLevel_431, "Level_431", ref iLevel_431_padlock, "Level_431_padlock", "Level_430");
        SetupGameObject(ref iLevel_432, "Level_432", ref iLevel_432_padlock, "Level_432_padlock", "Level_431");
        SetupGameObject(ref iLevel_433, "Level_433", ref iLevel_433_padlock, "Level_433_padlock", "Level_432");
        SetupGameObject(ref iLevel_434, "Level_434", ref iLevel_434_padlock, "Level_434_padlock", "Level_433");
        SetupGameObject(ref iLevel_435, "Level_435", ref iLevel_435_padlock, "Level_435_padlock", "Level_434");
        SetupGameObject(ref iLevel_436, "Level_436", ref iLevel_436_padlock, "Level_436_padlock", "Level_435");
        SetupGameObject(ref iLevel_437, "Level_437", ref iLevel_437_padlock, "Level_437_padlock", "Level_436");
        SetupGameObject(ref iLevel_438, "Level_438", ref iLevel_438_padlock, "Level_438_padlock", "Level_437");
        SetupGameObject(ref iLevel_439, "Level_439", ref iLevel_439_padlock, "Level_439_padlock", "Level_438");
        SetupGameObject(ref iLevel_440, "Level_440", ref iLevel_440_padlock, "Level_440_padlock", "Level_439");

        SetupGameObject(ref iLevel_441, "Level_441", ref iLevel_441_padlock, "Level_441_padlock", "Level_440");
        SetupGameObject(ref iLevel_442, "Level_442", ref iLevel_442_padlock, "Level_442_padlock", "Level_441");
        SetupGameObject(ref iLevel_443, "Level_443", ref iLevel_443_padlock, "Level_443_padlock", "Level_442");
        SetupGameObject(ref iLevel_444, "Level_444", ref iLevel_444_padlock, "Level_444_padlock", "Level_443");
        SetupGameObject(ref iLevel_445, "Level_445", ref iLevel_445_padlock, "Level_445_padlock", "Level_444");
        SetupGameObject(ref iLevel_446, "Level_446", ref iLevel_446_padlock, "Level_446_padlock", "Level_445");
        SetupGameObject(ref iLevel_447, "Level_447", ref iLevel_447_padlock, "Level_447_padlock", "Level_446");
        SetupGameObject(ref iLevel_448, "Level_448", ref iLevel_448_padlock, "Level_448_padlock", "Level_447");
        SetupGameObject(ref iLevel_449, "Level_449", ref iLevel_449_padlock, "Level_449_padlock", "Level_448");
        // Level_450 names Level_449; as everywhere else, the predecessor was set up on the line
        // just above.
        SetupGameObject(ref iLevel_450, "Level_450", ref iLevel_450_padlock, "Level_450_padlock", "Level_449");

        SetupGameObject(ref iLevel_451, "Level_451", ref iLevel_451_padlock, "Level_451_padlock", "Level_450");
        SetupGameObject(ref iLevel_452, "Level_452", ref iLevel_452_padlock, "Level_452_padlock", "Level_451");
        SetupGameObject(ref iLevel_453, "Level_453", ref iLevel_453_padlock, "Level_453_padlock", "Level_452");
        SetupGameObject(ref iLevel_454, "Level_454", ref iLevel_454_padlock, "Level_454_padlock", "Level_453");
        SetupGameObject(ref iLevel_455, "Level_455", ref iLevel_455_padlock, "Level_455_padlock", "Level_454");
        SetupGameObject(ref iLevel_456, "Level_456", ref iLevel_456_padlock, "Level_456_padlock", "Level_455");
        SetupGameObject(ref iLevel_457, "Level_457", ref iLevel_457_padlock, "Level_457_padlock", "Level_456");
        SetupGameObject(ref iLevel_458, "Level_458", ref iLevel_458_padlock, "Level_458_padlock", "Level_457");
        SetupGameObject(ref iLevel_459, "Level_459", ref iLevel_459_padlock, "Level_459_padlock", "Level_458");
        SetupGameObject(ref iLevel_460, "Level_460", ref iLevel_460_padlock, "Level_460_padlock", "Level_459");

        SetupGameObject(ref iLevel_461, "Level_461", ref iLevel_461_padlock, "Level_461_padlock", "Level_460");
        SetupGameObject(ref iLevel_462, "Level_462", ref iLevel_462_padlock, "Level_462_padlock", "Level_461");
        SetupGameObject(ref iLevel_463, "Level_463", ref iLevel_463_padlock, "Level_463_padlock", "Level_462");
        SetupGameObject(ref iLevel_464, "Level_464", ref iLevel_464_padlock, "Level_464_padlock", "Level_463");
        SetupGameObject(ref iLevel_465, "Level_465", ref iLevel_465_padlock, "Level_465_padlock", "Level_464");
        SetupGameObject(ref iLevel_466, "Level_466", ref iLevel_466_padlock, "Level_466_padlock", "Level_465");
        SetupGameObject(ref iLevel_467, "Level_467", ref iLevel_467_padlock, "Level_467_padlock", "Level_466");
        SetupGameObject(ref iLevel_468, "Level_468", ref iLevel_468_padlock, "Level_468_padlock", "Level_467");
        SetupGameObject(ref iLevel_469, "Level_469", ref iLevel_469_padlock, "Level_469_padlock", "Level_468");
        SetupGameObject(ref iLevel_470, "Level_470", ref iLevel_470_padlock, "Level_470_padlock", "Level_469");

        SetupGameObject(ref iLevel_471, "Level_471", ref iLevel_471_padlock, "Level_471_padlock", "Level_470");
        SetupGameObject(ref iLevel_472, "Level_472", ref iLevel_472_padlock, "Level_472_padlock", "Level_471");
        SetupGameObject(ref iLevel_473, "Level_473", ref iLevel_473_padlock, "Level_473_padlock", "Level_472");
        SetupGameObject(ref iLevel_474, "Level_474", ref iLevel_474_padlock, "Level_474_padlock", "Level_473");
        SetupGameObject(ref iLevel_475, "Level_475", ref iLevel_475_padlock, "Level_475_padlock", "Level_474");
        SetupGameObject(ref iLevel_476, "Level_476", ref iLevel_476_padlock, "Level_476_padlock", "Level_475");
        SetupGameObject(ref iLevel_477, "Level_477", ref iLevel_477_padlock, "Level_477_padlock", "Level_476");
        SetupGameObject(ref iLevel_478, "Level_478", ref iLevel_478_padlock, "Level_478_padlock", "Level_477");
        SetupGameObject(ref iLevel_479, "Level_479", ref iLevel_479_padlock, "Level_479_padlock", "Level_478");
        SetupGameObject(ref iLevel_480, "Level_480", ref iLevel_480_padlock, "Level_480_padlock", "Level_479");

        SetupGameObject(ref iLevel_481, "Level_481", ref iLevel_481_padlock, "Level_481_padlock", "Level_480");
        SetupGameObject(ref iLevel_482, "Level_482", ref iLevel_482_padlock, "Level_482_padlock", "Level_481");
        SetupGameObject(ref iLevel_483, "Level_483", ref iLevel_483_padlock, "Level_483_padlock", "Level_482");
        SetupGameObject(ref iLevel_484, "Level_484", ref iLevel_484_padlock, "Level_484_padlock", "Level_483");
        SetupGameObject(ref iLevel_485, "Level_485", ref iLevel_485_padlock, "Level_485_padlock", "Level_484");
        SetupGameObject(ref iLevel_486, "Level_486", ref iLevel_486_padlock, "Level_486_padlock", "Level_485");
        SetupGameObject(ref iLevel_487, "Level_487", ref iLevel_487_padlock, "Level_487_padlock", "Level_486");
        SetupGameObject(ref iLevel_488, "Level_488", ref iLevel_488_padlock, "Level_488_padlock", "Level_487");
        SetupGameObject(ref iLevel_489, "Level_489", ref iLevel_489_padlock, "Level_489_padlock", "Level_488");
        SetupGameObject(ref iLevel_490, "Level_490", ref iLevel_490_padlock, "Level_490_padlock", "Level_489");

        SetupGameObject(ref iLevel_491, "Level_491", ref iLevel_491_padlock, "Level_491_padlock", "Level_490");
        SetupGameObject(ref iLevel_492, "Level_492", ref iLevel_492_padlock, "Level_492_padlock", "Level_491");
        SetupGameObject(ref iLevel_493, "Level_493", ref iLevel_493_padlock, "Level_493_padlock", "Level_492");
        SetupGameObject(ref iLevel_494, "Level_494", ref iLevel_494_padlock, "Level_494_padlock", "Level_493");
        SetupGameObject(ref iLevel_495, "Level_495", ref iLevel_495_padlock, "Level_495_padlock", "Level_494");
        SetupGameObject(ref iLevel_496, "Level_496", ref iLevel_496_padlock, "Level_496_padlock", "Level_495");
        SetupGameObject(ref iLevel_497, "Level_497", ref iLevel_497_padlock, "Level_497_padlock", "Level_496");
        SetupGameObject(ref iLevel_498, "Level_498", ref iLevel_498_padlock, "Level_498_padlock", "Level_497");
        SetupGameObject(ref iLevel_499, "Level_499", ref iLevel_499_padlock, "Level_499_padlock", "Level_498");
        // Level_500 is the last link; no call names it as a predecessor, so it ends the chain. All
        // 499 setup calls finish before the saved scroll is read and the shift loop runs.
        SetupGameObject(ref iLevel_500, "Level_500", ref iLevel_500_padlock, "Level_500_padlock", "Level_499");

        // The saved offset is restored only when the key Menu_fScrollX exists, which lets a first
        // run with no saved value be told apart from a saved value of 0.
        if (PlayerPrefs.HasKey("Menu_fScrollX"))
        {
            // The saved float replaces GlobalScript.fScrollX. That field is reached through the
            // type name, so code reading it elsewhere sees the restored value.
            GlobalScript.fScrollX = PlayerPrefs.GetFloat("Menu_fScrollX");
            // fSpeedX is set to -5 only on the restore path. With no saved key, it keeps whatever
            // value it held before Start.
            this.fSpeedX = -5f;
        }
        // The instance field copies the global offset on both paths. With no saved key, it is
        // simply whatever GlobalScript.fScrollX already held.
        fScrollX = GlobalScript.fScrollX;

        // foreach over an array visits every element, casts each to GameObject and reads its
        // transform. Every slot must therefore hold an object: a null slot throws a
        // NullReferenceException on go.transform and ends Start before the frame rate is set.
        foreach (GameObject go in iMoveableGameObjets)
        {
            // Only x changes; y and z are copied from the current local position, and the offset
            // is added once, in the parent's local space. Example: an object at local x 4.0 with a
            // restored offset of -12.5 ends at x -8.5, and with an offset of 0 every position
            // stays the same.
            vPos = new Vector3((go.transform.localPosition.x + GlobalScript.fScrollX), go.transform.localPosition.y, go.transform.localPosition.z);
            // localPosition returns a Vector3 struct, and C# does not allow assigning to a
            // component of a returned struct. So the whole vector is built in vPos and written
            // back in one step; the same field is reused for every object.
            go.transform.localPosition = vPos;
        }

        // Asks Unity for 60 frames per second from here on; it is the last step of Start and runs
        // only if every step above completed without throwing.
        Application.targetFrameRate = 60;
    }
}
}
