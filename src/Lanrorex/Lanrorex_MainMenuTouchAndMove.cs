/*
 * Declares the state of a MonoBehaviour that drives a touch-scrolled strip of 500 level tiles.
 * Level 1 has one object, and each of levels 2 to 500 has an object paired with a padlock object.
 * Alongside the tiles are buy, unlock and exit buttons with their shadow objects, loading and
 * background objects, sound toggle objects, clip arrays, touch and scroll flags, positions and
 * speeds, raycast storage and fixed scale vectors. Only the three public arrays are serialized by
 * Unity, so every private reference here stays null until code assigns it at runtime. The tile
 * count, the slot count of 999 and the scroll limit of -2490 all hard-code 499, the last level
 * minus the first, so a change to the level count has to update the fields and both formulas
 * together.
 */
using UnityEngine;

namespace Lanrorex
{
    public partial class Lanrorex_MainMenuTouchAndMove : MonoBehaviour
    {
        /// <summary>
        /// Level 1 is the only level without a padlock field. Any loop that pairs each level with
        /// its padlock has to treat level 1 on its own, which is why the slot count is 1 + 499 * 2
        /// and not 500 * 2. The field is private and not serialized, so it is null until assigned
        /// in code.
        /// </summary>
        private GameObject iLevel_001;
        /// <summary>
        /// From this field onward, every level field iLevel_NNN is followed by iLevel_NNN_padlock,
        /// with NNN zero-padded to three digits from 002 to 500. The fixed width keeps alphabetical
        /// order equal to numeric order. For example, "iLevel_010" sorts after "iLevel_009", while
        /// unpadded names would put "iLevel_10" before "iLevel_9".
        /// </summary>
        private GameObject iLevel_002;
        /// <summary>
        /// This is the first of the 499 padlock fields, one for each level from 2 to 500. Like
        /// every private GameObject here, it is not shown in the Inspector and stays null until
        /// code assigns it. A null reference reaching a call such as SetActive would throw
        /// NullReferenceException.
        /// </summary>
        private GameObject iLevel_002_padlock;

        /// <summary>
        /// With tiles five units apart and the right limit at 5, as the scroll limit below assumes,
        /// level 3 lines up when the strip is at 5 - 2 * 5 = -5. Level n lines up at 5 - (n - 1) *
        /// 5.
        /// </summary>
        private GameObject iLevel_003;
        /// <summary>
        /// This is the padlock paired with level 3. The padlock pairing continues without gaps up
        /// to level 500, so level n's padlock exists exactly when 2 &lt;= n &lt;= 500.
        /// </summary>
        private GameObject iLevel_003_padlock;

        private GameObject iLevel_004;
        private GameObject iLevel_004_padlock;

        private GameObject iLevel_005;
        private GameObject iLevel_005_padlock;

        private GameObject iLevel_006;
        private GameObject iLevel_006_padlock;

        private GameObject iLevel_007;
        private GameObject iLevel_007_padlock;

        private GameObject iLevel_008;
        private GameObject iLevel_008_padlock;

        private GameObject iLevel_009;
        private GameObject iLevel_009_padlock;

        private GameObject iLevel_010;
        private GameObject iLevel_010_padlock;

        private GameObject iLevel_011;
        private GameObject iLevel_011_padlock;

        private GameObject iLevel_012;
        private GameObject iLevel_012_padlock;

        private GameObject iLevel_013;
        private GameObject iLevel_013_padlock;

        private GameObject iLevel_014;
        private GameObject iLevel_014_padlock;

        private GameObject iLevel_015;
        private GameObject iLevel_015_padlock;

        private GameObject iLevel_016;
        private GameObject iLevel_016_padlock;

        private GameObject iLevel_017;
        private GameObject iLevel_017_padlock;

        private GameObject iLevel_018;
        private GameObject iLevel_018_padlock;

        private GameObject iLevel_019;
        private GameObject iLevel_019_padlock;

        private GameObject iLevel_020;
        private GameObject iLevel_020_padlock;

        private GameObject iLevel_021;
        private GameObject iLevel_021_padlock;

        private GameObject iLevel_022;
        private GameObject iLevel_022_padlock;

        private GameObject iLevel_023;
        private GameObject iLevel_023_padlock;

        private GameObject iLevel_024;
        private GameObject iLevel_024_padlock;

        private GameObject iLevel_025;
        private GameObject iLevel_025_padlock;

        private GameObject iLevel_026;
        private GameObject iLevel_026_padlock;

        private GameObject iLevel_027;
        private GameObject iLevel_027_padlock;

        private GameObject iLevel_028;
        private GameObject iLevel_028_padlock;

        private GameObject iLevel_029;
        private GameObject iLevel_029_padlock;

        private GameObject iLevel_030;
        private GameObject iLevel_030_padlock;

        private GameObject iLevel_031;
        private GameObject iLevel_031_padlock;

        private GameObject iLevel_032;
        private GameObject iLevel_032_padlock;

        private GameObject iLevel_033;
        private GameObject iLevel_033_padlock;

        private GameObject iLevel_034;
        private GameObject iLevel_034_padlock;

        private GameObject iLevel_035;
        private GameObject iLevel_035_padlock;

        private GameObject iLevel_036;
        private GameObject iLevel_036_padlock;

        private GameObject iLevel_037;
        private GameObject iLevel_037_padlock;

        private GameObject iLevel_038;
        private GameObject iLevel_038_padlock;

        private GameObject iLevel_039;
        private GameObject iLevel_039_padlock;

        private GameObject iLevel_040;
        private GameObject iLevel_040_padlock;

        private GameObject iLevel_041;
        private GameObject iLevel_041_padlock;

        private GameObject iLevel_042;
        private GameObject iLevel_042_padlock;

        private GameObject iLevel_043;
        private GameObject iLevel_043_padlock;

        private GameObject iLevel_044;
        private GameObject iLevel_044_padlock;

        private GameObject iLevel_045;
        private GameObject iLevel_045_padlock;

        private GameObject iLevel_046;
        private GameObject iLevel_046_padlock;

        private GameObject iLevel_047;
        private GameObject iLevel_047_padlock;

        private GameObject iLevel_048;
        private GameObject iLevel_048_padlock;

        private GameObject iLevel_049;
        private GameObject iLevel_049_padlock;

        private GameObject iLevel_050;
        private GameObject iLevel_050_padlock;

        private GameObject iLevel_051;
        private GameObject iLevel_051_padlock;

        private GameObject iLevel_052;
        private GameObject iLevel_052_padlock;

        private GameObject iLevel_053;
        private GameObject iLevel_053_padlock;

        private GameObject iLevel_054;
        private GameObject iLevel_054_padlock;

        private GameObject iLevel_055;
        private GameObject iLevel_055_padlock;

        private GameObject iLevel_056;
        private GameObject iLevel_056_padlock;

        private GameObject iLevel_057;
        private GameObject iLevel_057_padlock;

        private GameObject iLevel_058;
        private GameObject iLevel_058_padlock;

        private GameObject iLevel_059;
        private GameObject iLevel_059_padlock;

        private GameObject iLevel_060;
        private GameObject iLevel_060_padlock;

        private GameObject iLevel_061;
        private GameObject iLevel_061_padlock;

        private GameObject iLevel_062;
        private GameObject iLevel_062_padlock;

        private GameObject iLevel_063;
        private GameObject iLevel_063_padlock;

        private GameObject iLevel_064;
        private GameObject iLevel_064_padlock;

        private GameObject iLevel_065;
        private GameObject iLevel_065_padlock;

        private GameObject iLevel_066;
        private GameObject iLevel_066_padlock;

        private GameObject iLevel_067;
        private GameObject iLevel_067_padlock;

        private GameObject iLevel_068;
        private GameObject iLevel_068_padlock;

        private GameObject iLevel_069;
        private GameObject iLevel_069_padlock;

        private GameObject iLevel_070;
        private GameObject iLevel_070_padlock;

        private GameObject iLevel_071;
        private GameObject iLevel_071_padlock;

        private GameObject iLevel_072;
        private GameObject iLevel_072_padlock;

        private GameObject iLevel_073;
        private GameObject iLevel_073_padlock;

        private GameObject iLevel_074;
        private GameObject iLevel_074_padlock;

        private GameObject iLevel_075;
        private GameObject iLevel_075_padlock;

        private GameObject iLevel_076;
        private GameObject iLevel_076_padlock;

        private GameObject iLevel_077;
        private GameObject iLevel_077_padlock;

        private GameObject iLevel_078;
        private GameObject iLevel_078_padlock;

        private GameObject iLevel_079;
        private GameObject iLevel_079_padlock;

        private GameObject iLevel_080;
        private GameObject iLevel_080_padlock;

        private GameObject iLevel_081;
        private GameObject iLevel_081_padlock;

        private GameObject iLevel_082;
        private GameObject iLevel_082_padlock;

        private GameObject iLevel_083;
        private GameObject iLevel_083_padlock;

        private GameObject iLevel_084;
        private GameObject iLevel_084_padlock;

        private GameObject iLevel_085;
        private GameObject iLevel_085_padlock;

        private GameObject iLevel_086;
        private GameObject iLevel_086_padlock;

        private GameObject iLevel_087;
        private GameObject iLevel_087_padlock;

        private GameObject iLevel_088;
        private GameObject iLevel_088_padlock;

        private GameObject iLevel_089;
        private GameObject iLevel_089_padlock;

        private GameObject iLevel_090;
        private GameObject iLevel_090_padlock;

        private GameObject iLevel_091;
        private GameObject iLevel_091_padlock;

        private GameObject iLevel_092;
        private GameObject iLevel_092_padlock;

        private GameObject iLevel_093;
        private GameObject iLevel_093_padlock;

        private GameObject iLevel_094;
        private GameObject iLevel_094_padlock;

        private GameObject iLevel_095;
        private GameObject iLevel_095_padlock;

        private GameObject iLevel_096;
        private GameObject iLevel_096_padlock;

        private GameObject iLevel_097;
        private GameObject iLevel_097_padlock;

        private GameObject iLevel_098;
        private GameObject iLevel_098_padlock;

        private GameObject iLevel_099;
        private GameObject iLevel_099_padlock;

        /// <summary>
        /// Under the same five-unit spacing, level 100 lines up at 5 - 99 * 5 = -490. That is about
        /// one fifth of the way from the right limit 5 to the left limit -2490.
        /// </summary>
        private GameObject iLevel_100;
        private GameObject iLevel_100_padlock;

        private GameObject iLevel_101;
        private GameObject iLevel_101_padlock;

        private GameObject iLevel_102;
        private GameObject iLevel_102_padlock;

        private GameObject iLevel_103;
        private GameObject iLevel_103_padlock;

        private GameObject iLevel_104;
        private GameObject iLevel_104_padlock;

        private GameObject iLevel_105;
        private GameObject iLevel_105_padlock;

        private GameObject iLevel_106;
        private GameObject iLevel_106_padlock;

        private GameObject iLevel_107;
        private GameObject iLevel_107_padlock;

        private GameObject iLevel_108;
        private GameObject iLevel_108_padlock;

        private GameObject iLevel_109;
        private GameObject iLevel_109_padlock;

        private GameObject iLevel_110;
        private GameObject iLevel_110_padlock;

        private GameObject iLevel_111;
        private GameObject iLevel_111_padlock;

        private GameObject iLevel_112;
        private GameObject iLevel_112_padlock;

        private GameObject iLevel_113;
        private GameObject iLevel_113_padlock;

        private GameObject iLevel_114;
        private GameObject iLevel_114_padlock;

        private GameObject iLevel_115;
        private GameObject iLevel_115_padlock;

        private GameObject iLevel_116;
        private GameObject iLevel_116_padlock;

        private GameObject iLevel_117;
        private GameObject iLevel_117_padlock;

        private GameObject iLevel_118;
        private GameObject iLevel_118_padlock;

        private GameObject iLevel_119;
        private GameObject iLevel_119_padlock;

        private GameObject iLevel_120;
        private GameObject iLevel_120_padlock;

        private GameObject iLevel_121;
        private GameObject iLevel_121_padlock;

        private GameObject iLevel_122;
        private GameObject iLevel_122_padlock;

        private GameObject iLevel_123;
        private GameObject iLevel_123_padlock;

        private GameObject iLevel_124;
        private GameObject iLevel_124_padlock;

        private GameObject iLevel_125;
        private GameObject iLevel_125_padlock;

        private GameObject iLevel_126;
        private GameObject iLevel_126_padlock;

        private GameObject iLevel_127;
        private GameObject iLevel_127_padlock;

        private GameObject iLevel_128;
        private GameObject iLevel_128_padlock;

        private GameObject iLevel_129;
        private GameObject iLevel_129_padlock;

        private GameObject iLevel_130;
        private GameObject iLevel_130_padlock;

        private GameObject iLevel_131;
        private GameObject iLevel_131_padlock;

        private GameObject iLevel_132;
        private GameObject iLevel_132_padlock;

        private GameObject iLevel_133;
        private GameObject iLevel_133_padlock;

        private GameObject iLevel_134;
        private GameObject iLevel_134_padlock;

        private GameObject iLevel_135;
        private GameObject iLevel_135_padlock;

        private GameObject iLevel_136;
        private GameObject iLevel_136_padlock;

        private GameObject iLevel_137;
        private GameObject iLevel_137_padlock;

        private GameObject iLevel_138;
        private GameObject iLevel_138_padlock;

        private GameObject iLevel_139;
        private GameObject iLevel_139_padlock;

        private GameObject iLevel_140;
        private GameObject iLevel_140_padlock;

        private GameObject iLevel_141;
        private GameObject iLevel_141_padlock;

        private GameObject iLevel_142;
        private GameObject iLevel_142_padlock;

        private GameObject iLevel_143;
        private GameObject iLevel_143_padlock;

        private GameObject iLevel_144;
        private GameObject iLevel_144_padlock;

        private GameObject iLevel_145;
        private GameObject iLevel_145_padlock;

        private GameObject iLevel_146;
        private GameObject iLevel_146_padlock;

        private GameObject iLevel_147;
        private GameObject iLevel_147_padlock;

        private GameObject iLevel_148;
        private GameObject iLevel_148_padlock;

        private GameObject iLevel_149;
        private GameObject iLevel_149_padlock;

        private GameObject iLevel_150;
        private GameObject iLevel_150_padlock;

        private GameObject iLevel_151;
        private GameObject iLevel_151_padlock;

        private GameObject iLevel_152;
        private GameObject iLevel_152_padlock;

        private GameObject iLevel_153;
        private GameObject iLevel_153_padlock;

        private GameObject iLevel_154;
        private GameObject iLevel_154_padlock;

        private GameObject iLevel_155;
        private GameObject iLevel_155_padlock;

        private GameObject iLevel_156;
        private GameObject iLevel_156_padlock;

        private GameObject iLevel_157;
        private GameObject iLevel_157_padlock;

        private GameObject iLevel_158;
        private GameObject iLevel_158_padlock;

        private GameObject iLevel_159;
        private GameObject iLevel_159_padlock;

        private GameObject iLevel_160;
        private GameObject iLevel_160_padlock;

        private GameObject iLevel_161;
        private GameObject iLevel_161_padlock;

        private GameObject iLevel_162;
        private GameObject iLevel_162_padlock;

        private GameObject iLevel_163;
        private GameObject iLevel_163_padlock;

        private GameObject iLevel_164;
        private GameObject iLevel_164_padlock;

        private GameObject iLevel_165;
        private GameObject iLevel_165_padlock;

        private GameObject iLevel_166;
        private GameObject iLevel_166_padlock;

        private GameObject iLevel_167;
        private GameObject iLevel_167_padlock;

        private GameObject iLevel_168;
        private GameObject iLevel_168_padlock;

        private GameObject iLevel_169;
        private GameObject iLevel_169_padlock;

        private GameObject iLevel_170;
        private GameObject iLevel_170_padlock;

        private GameObject iLevel_171;
        private GameObject iLevel_171_padlock;

        private GameObject iLevel_172;
        private GameObject iLevel_172_padlock;

        private GameObject iLevel_173;
        private GameObject iLevel_173_padlock;

        private GameObject iLevel_174;
        private GameObject iLevel_174_padlock;

        private GameObject iLevel_175;
        private GameObject iLevel_175_padlock;

        private GameObject iLevel_176;
        private GameObject iLevel_176_padlock;

        private GameObject iLevel_177;
        private GameObject iLevel_177_padlock;

        private GameObject iLevel_178;
        private GameObject iLevel_178_padlock;

        private GameObject iLevel_179;
        private GameObject iLevel_179_padlock;

        private GameObject iLevel_180;
        private GameObject iLevel_180_padlock;

        private GameObject iLevel_181;
        private GameObject iLevel_181_padlock;

        private GameObject iLevel_182;
        private GameObject iLevel_182_padlock;

        private GameObject iLevel_183;
        private GameObject iLevel_183_padlock;

        private GameObject iLevel_184;
        private GameObject iLevel_184_padlock;

        private GameObject iLevel_185;
        private GameObject iLevel_185_padlock;

        private GameObject iLevel_186;
        private GameObject iLevel_186_padlock;

        private GameObject iLevel_187;
        private GameObject iLevel_187_padlock;

        private GameObject iLevel_188;
        private GameObject iLevel_188_padlock;

        private GameObject iLevel_189;
        private GameObject iLevel_189_padlock;

        private GameObject iLevel_190;
        private GameObject iLevel_190_padlock;

        private GameObject iLevel_191;
        private GameObject iLevel_191_padlock;

        private GameObject iLevel_192;
        private GameObject iLevel_192_padlock;

        private GameObject iLevel_193;
        private GameObject iLevel_193_padlock;

        private GameObject iLevel_194;
        private GameObject iLevel_194_padlock;

        private GameObject iLevel_195;
        private GameObject iLevel_195_padlock;

        private GameObject iLevel_196;
        private GameObject iLevel_196_padlock;

        private GameObject iLevel_197;
        private GameObject iLevel_197_padlock;

        private GameObject iLevel_198;
        private GameObject iLevel_198_padlock;

        private GameObject iLevel_199;
        private GameObject iLevel_199_padlock;

        private GameObject iLevel_200;
        private GameObject iLevel_200_padlock;

        private GameObject iLevel_201;
        private GameObject iLevel_201_padlock;

        private GameObject iLevel_202;
        private GameObject iLevel_202_padlock;

        private GameObject iLevel_203;
        private GameObject iLevel_203_padlock;

        private GameObject iLevel_204;
        private GameObject iLevel_204_padlock;

        private GameObject iLevel_205;
        private GameObject iLevel_205_padlock;

        private GameObject iLevel_206;
        private GameObject iLevel_206_padlock;

        private GameObject iLevel_207;
        private GameObject iLevel_207_padlock;

        private GameObject iLevel_208;
        private GameObject iLevel_208_padlock;

        private GameObject iLevel_209;
        private GameObject iLevel_209_padlock;

        private GameObject iLevel_210;
        private GameObject iLevel_210_padlock;

        private GameObject iLevel_211;
        private GameObject iLevel_211_padlock;

        private GameObject iLevel_212;
        private GameObject iLevel_212_padlock;

        private GameObject iLevel_213;
        private GameObject iLevel_213_padlock;

        private GameObject iLevel_214;
        private GameObject iLevel_214_padlock;

        private GameObject iLevel_215;
        private GameObject iLevel_215_padlock;

        private GameObject iLevel_216;
        private GameObject iLevel_216_padlock;

        private GameObject iLevel_217;
        private GameObject iLevel_217_padlock;

        private GameObject iLevel_218;
        private GameObject iLevel_218_padlock;

        private GameObject iLevel_219;
        private GameObject iLevel_219_padlock;

        private GameObject iLevel_220;
        private GameObject iLevel_220_padlock;

        private GameObject iLevel_221;
        private GameObject iLevel_221_padlock;

        private GameObject iLevel_222;
        private GameObject iLevel_222_padlock;

        private GameObject iLevel_223;
        private GameObject iLevel_223_padlock;

        private GameObject iLevel_224;
        private GameObject iLevel_224_padlock;

        private GameObject iLevel_225;
        private GameObject iLevel_225_padlock;

        private GameObject iLevel_226;
        private GameObject iLevel_226_padlock;

        private GameObject iLevel_227;
        private GameObject iLevel_227_padlock;

        private GameObject iLevel_228;
        private GameObject iLevel_228_padlock;

        private GameObject iLevel_229;
        private GameObject iLevel_229_padlock;

        private GameObject iLevel_230;
        private GameObject iLevel_230_padlock;

        private GameObject iLevel_231;
        private GameObject iLevel_231_padlock;

        private GameObject iLevel_232;
        private GameObject iLevel_232_padlock;

        private GameObject iLevel_233;
        private GameObject iLevel_233_padlock;

        private GameObject iLevel_234;
        private GameObject iLevel_234_padlock;

        private GameObject iLevel_235;
        private GameObject iLevel_235_padlock;

        private GameObject iLevel_236;
        private GameObject iLevel_236_padlock;

        private GameObject iLevel_237;
        private GameObject iLevel_237_padlock;

        private GameObject iLevel_238;
        private GameObject iLevel_238_padlock;

        private GameObject iLevel_239;
        private GameObject iLevel_239_padlock;

        private GameObject iLevel_240;
        private GameObject iLevel_240_padlock;

        private GameObject iLevel_241;
        private GameObject iLevel_241_padlock;

        private GameObject iLevel_242;
        private GameObject iLevel_242_padlock;

        private GameObject iLevel_243;
        private GameObject iLevel_243_padlock;

        private GameObject iLevel_244;
        private GameObject iLevel_244_padlock;

        private GameObject iLevel_245;
        private GameObject iLevel_245_padlock;

        private GameObject iLevel_246;
        private GameObject iLevel_246_padlock;

        private GameObject iLevel_247;
        private GameObject iLevel_247_padlock;

        private GameObject iLevel_248;
        private GameObject iLevel_248_padlock;

        private GameObject iLevel_249;
        private GameObject iLevel_249_padlock;

        /// <summary>
        /// Level 250 lines up at 5 - 249 * 5 = -1240, close to the middle of the 2495-unit span
        /// between the limits 5 and -2490.
        /// </summary>
        private GameObject iLevel_250;
        private GameObject iLevel_250_padlock;

        private GameObject iLevel_251;
        private GameObject iLevel_251_padlock;

        private GameObject iLevel_252;
        private GameObject iLevel_252_padlock;

        private GameObject iLevel_253;
        private GameObject iLevel_253_padlock;

        private GameObject iLevel_254;
        private GameObject iLevel_254_padlock;

        private GameObject iLevel_255;
        private GameObject iLevel_255_padlock;

        private GameObject iLevel_256;
        private GameObject iLevel_256_padlock;

        private GameObject iLevel_257;
        private GameObject iLevel_257_padlock;

        private GameObject iLevel_258;
        private GameObject iLevel_258_padlock;

        private GameObject iLevel_259;
        private GameObject iLevel_259_padlock;

        private GameObject iLevel_260;
        private GameObject iLevel_260_padlock;

        private GameObject iLevel_261;
        private GameObject iLevel_261_padlock;

        private GameObject iLevel_262;
        private GameObject iLevel_262_padlock;

        private GameObject iLevel_263;
        private GameObject iLevel_263_padlock;

        private GameObject iLevel_264;
        private GameObject iLevel_264_padlock;

        private GameObject iLevel_265;
        private GameObject iLevel_265_padlock;

        private GameObject iLevel_266;
        private GameObject iLevel_266_padlock;

        private GameObject iLevel_267;
        private GameObject iLevel_267_padlock;

        private GameObject iLevel_268;
        private GameObject iLevel_268_padlock;

        private GameObject iLevel_269;
        private GameObject iLevel_269_padlock;

        private GameObject iLevel_270;
        private GameObject iLevel_270_padlock;

        private GameObject iLevel_271;
        private GameObject iLevel_271_padlock;

        private GameObject iLevel_272;
        private GameObject iLevel_272_padlock;

        private GameObject iLevel_273;
        private GameObject iLevel_273_padlock;

        private GameObject iLevel_274;
        private GameObject iLevel_274_padlock;

        private GameObject iLevel_275;
        private GameObject iLevel_275_padlock;

        private GameObject iLevel_276;
        private GameObject iLevel_276_padlock;

        private GameObject iLevel_277;
        private GameObject iLevel_277_padlock;

        private GameObject iLevel_278;
        private GameObject iLevel_278_padlock;

        private GameObject iLevel_279;
        private GameObject iLevel_279_padlock;

        private GameObject iLevel_280;
        private GameObject iLevel_280_padlock;

        private GameObject iLevel_281;
        private GameObject iLevel_281_padlock;

        private GameObject iLevel_282;
        private GameObject iLevel_282_padlock;

        private GameObject iLevel_283;
        private GameObject iLevel_283_padlock;

        private GameObject iLevel_284;
        private GameObject iLevel_284_padlock;

        private GameObject iLevel_285;
        private GameObject iLevel_285_padlock;

        private GameObject iLevel_286;
        private GameObject iLevel_286_padlock;

        private GameObject iLevel_287;
        private GameObject iLevel_287_padlock;

        private GameObject iLevel_288;
        private GameObject iLevel_288_padlock;

        private GameObject iLevel_289;
        private GameObject iLevel_289_padlock;

        private GameObject iLevel_290;
        private GameObject iLevel_290_padlock;

        private GameObject iLevel_291;
        private GameObject iLevel_291_padlock;

        private GameObject iLevel_292;
        private GameObject iLevel_292_padlock;

        private GameObject iLevel_293;
        private GameObject iLevel_293_padlock;

        private GameObject iLevel_294;
        private GameObject iLevel_294_padlock;

        private GameObject iLevel_295;
        private GameObject iLevel_295_padlock;

        private GameObject iLevel_296;
        private GameObject iLevel_296_padlock;

        private GameObject iLevel_297;
        private GameObject iLevel_297_padlock;

        private GameObject iLevel_298;
        private GameObject iLevel_298_padlock;

        private GameObject iLevel_299;
        private GameObject iLevel_299_padlock;

        private GameObject iLevel_300;
        private GameObject iLevel_300_padlock;

        private GameObject iLevel_301;
        private GameObject iLevel_301_padlock;

        private GameObject iLevel_302;
        private GameObject iLevel_302_padlock;

        private GameObject iLevel_303;
        private GameObject iLevel_303_padlock;

        private GameObject iLevel_304;
        private GameObject iLevel_304_padlock;

        private GameObject iLevel_305;
        private GameObject iLevel_305_padlock;

        private GameObject iLevel_306;
        private GameObject iLevel_306_padlock;

        private GameObject iLevel_307;
        private GameObject iLevel_307_padlock;

        private GameObject iLevel_308;
        private GameObject iLevel_308_padlock;

        private GameObject iLevel_309;
        private GameObject iLevel_309_padlock;

        private GameObject iLevel_310;
        private GameObject iLevel_310_padlock;

        private GameObject iLevel_311;
        private GameObject iLevel_311_padlock;

        private GameObject iLevel_312;
        private GameObject iLevel_312_padlock;

        private GameObject iLevel_313;
        private GameObject iLevel_313_padlock;

        private GameObject iLevel_314;
        private GameObject iLevel_314_padlock;

        private GameObject iLevel_315;
        private GameObject iLevel_315_padlock;

        private GameObject iLevel_316;
        private GameObject iLevel_316_padlock;

        private GameObject iLevel_317;
        private GameObject iLevel_317_padlock;

        private GameObject iLevel_318;
        private GameObject iLevel_318_padlock;

        private GameObject iLevel_319;
        private GameObject iLevel_319_padlock;

        private GameObject iLevel_320;
        private GameObject iLevel_320_padlock;

        private GameObject iLevel_321;
        private GameObject iLevel_321_padlock;

        private GameObject iLevel_322;
        private GameObject iLevel_322_padlock;

        private GameObject iLevel_323;
        private GameObject iLevel_323_padlock;

        private GameObject iLevel_324;
        private GameObject iLevel_324_padlock;

        private GameObject iLevel_325;
        private GameObject iLevel_325_padlock;

        private GameObject iLevel_326;
        private GameObject iLevel_326_padlock;

        private GameObject iLevel_327;
        private GameObject iLevel_327_padlock;

        private GameObject iLevel_328;
        private GameObject iLevel_328_padlock;

        private GameObject iLevel_329;
        private GameObject iLevel_329_padlock;

        private GameObject iLevel_330;
        private GameObject iLevel_330_padlock;

        private GameObject iLevel_331;
        private GameObject iLevel_331_padlock;

        private GameObject iLevel_332;
        private GameObject iLevel_332_padlock;

        private GameObject iLevel_333;
        private GameObject iLevel_333_padlock;

        private GameObject iLevel_334;
        private GameObject iLevel_334_padlock;

        private GameObject iLevel_335;
        private GameObject iLevel_335_padlock;

        private GameObject iLevel_336;
        private GameObject iLevel_336_padlock;

        private GameObject iLevel_337;
        private GameObject iLevel_337_padlock;

        private GameObject iLevel_338;
        private GameObject iLevel_338_padlock;

        private GameObject iLevel_339;
        private GameObject iLevel_339_padlock;

        private GameObject iLevel_340;
        private GameObject iLevel_340_padlock;

        private GameObject iLevel_341;
        private GameObject iLevel_341_padlock;

        private GameObject iLevel_342;
        private GameObject iLevel_342_padlock;

        private GameObject iLevel_343;
        private GameObject iLevel_343_padlock;

        private GameObject iLevel_344;
        private GameObject iLevel_344_padlock;

        private GameObject iLevel_345;
        private GameObject iLevel_345_padlock;

        private GameObject iLevel_346;
        private GameObject iLevel_346_padlock;

        private GameObject iLevel_347;
        private GameObject iLevel_347_padlock;

        private GameObject iLevel_348;
        private GameObject iLevel_348_padlock;

        private GameObject iLevel_349;
        private GameObject iLevel_349_padlock;

        private GameObject iLevel_350;
        private GameObject iLevel_350_padlock;

        private GameObject iLevel_351;
        private GameObject iLevel_351_padlock;

        private GameObject iLevel_352;
        private GameObject iLevel_352_padlock;

        private GameObject iLevel_353;
        private GameObject iLevel_353_padlock;

        private GameObject iLevel_354;
        private GameObject iLevel_354_padlock;

        private GameObject iLevel_355;
        private GameObject iLevel_355_padlock;

        private GameObject iLevel_356;
        private GameObject iLevel_356_padlock;

        private GameObject iLevel_357;
        private GameObject iLevel_357_padlock;

        private GameObject iLevel_358;
        private GameObject iLevel_358_padlock;

        private GameObject iLevel_359;
        private GameObject iLevel_359_padlock;

        private GameObject iLevel_360;
        private GameObject iLevel_360_padlock;

        private GameObject iLevel_361;
        private GameObject iLevel_361_padlock;

        private GameObject iLevel_362;
        private GameObject iLevel_362_padlock;

        private GameObject iLevel_363;
        private GameObject iLevel_363_padlock;

        private GameObject iLevel_364;
        private GameObject iLevel_364_padlock;

        private GameObject iLevel_365;
        private GameObject iLevel_365_padlock;

        private GameObject iLevel_366;
        private GameObject iLevel_366_padlock;

        private GameObject iLevel_367;
        private GameObject iLevel_367_padlock;

        private GameObject iLevel_368;
        private GameObject iLevel_368_padlock;

        private GameObject iLevel_369;
        private GameObject iLevel_369_padlock;

        private GameObject iLevel_370;
        private GameObject iLevel_370_padlock;

        private GameObject iLevel_371;
        private GameObject iLevel_371_padlock;

        private GameObject iLevel_372;
        private GameObject iLevel_372_padlock;

        private GameObject iLevel_373;
        private GameObject iLevel_373_padlock;

        private GameObject iLevel_374;
        private GameObject iLevel_374_padlock;

        private GameObject iLevel_375;
        private GameObject iLevel_375_padlock;

        private GameObject iLevel_376;
        private GameObject iLevel_376_padlock;

        private GameObject iLevel_377;
        private GameObject iLevel_377_padlock;

        private GameObject iLevel_378;
        private GameObject iLevel_378_padlock;

        private GameObject iLevel_379;
        private GameObject iLevel_379_padlock;

        private GameObject iLevel_380;
        private GameObject iLevel_380_padlock;

        private GameObject iLevel_381;
        private GameObject iLevel_381_padlock;

        private GameObject iLevel_382;
        private GameObject iLevel_382_padlock;

        private GameObject iLevel_383;
        private GameObject iLevel_383_padlock;

        private GameObject iLevel_384;
        private GameObject iLevel_384_padlock;

        private GameObject iLevel_385;
        private GameObject iLevel_385_padlock;

        private GameObject iLevel_386;
        private GameObject iLevel_386_padlock;

        private GameObject iLevel_387;
        private GameObject iLevel_387_padlock;

        private GameObject iLevel_388;
        private GameObject iLevel_388_padlock;

        private GameObject iLevel_389;
        private GameObject iLevel_389_padlock;

        private GameObject iLevel_390;
        private GameObject iLevel_390_padlock;

        private GameObject iLevel_391;
        private GameObject iLevel_391_padlock;

        private GameObject iLevel_392;
        private GameObject iLevel_392_padlock;

        private GameObject iLevel_393;
        private GameObject iLevel_393_padlock;

        private GameObject iLevel_394;
        private GameObject iLevel_394_padlock;

        private GameObject iLevel_395;
        private GameObject iLevel_395_padlock;

        private GameObject iLevel_396;
        private GameObject iLevel_396_padlock;

        private GameObject iLevel_397;
        private GameObject iLevel_397_padlock;

        private GameObject iLevel_398;
        private GameObject iLevel_398_padlock;

        private GameObject iLevel_399;
        private GameObject iLevel_399_padlock;

        private GameObject iLevel_400;
        private GameObject iLevel_400_padlock;

        private GameObject iLevel_401;
        private GameObject iLevel_401_padlock;

        private GameObject iLevel_402;
        private GameObject iLevel_402_padlock;

        private GameObject iLevel_403;
        private GameObject iLevel_403_padlock;

        private GameObject iLevel_404;
        private GameObject iLevel_404_padlock;

        private GameObject iLevel_405;
        private GameObject iLevel_405_padlock;

        private GameObject iLevel_406;
        private GameObject iLevel_406_padlock;

        private GameObject iLevel_407;
        private GameObject iLevel_407_padlock;

        private GameObject iLevel_408;
        private GameObject iLevel_408_padlock;

        private GameObject iLevel_409;
        private GameObject iLevel_409_padlock;

        private GameObject iLevel_410;
        private GameObject iLevel_410_padlock;

        private GameObject iLevel_411;
        private GameObject iLevel_411_padlock;

        private GameObject iLevel_412;
        private GameObject iLevel_412_padlock;

        private GameObject iLevel_413;
        private GameObject iLevel_413_padlock;

        private GameObject iLevel_414;
        private GameObject iLevel_414_padlock;

        private GameObject iLevel_415;
        private GameObject iLevel_415_padlock;

        private GameObject iLevel_416;
        private GameObject iLevel_416_padlock;

        private GameObject iLevel_417;
        private GameObject iLevel_417_padlock;

        private GameObject iLevel_418;
        private GameObject iLevel_418_padlock;

        private GameObject iLevel_419;
        private GameObject iLevel_419_padlock;

        private GameObject iLevel_420;
        private GameObject iLevel_420_padlock;

        private GameObject iLevel_421;
        private GameObject iLevel_421_padlock;

        private GameObject iLevel_422;
        private GameObject iLevel_422_padlock;

        private GameObject iLevel_423;
        private GameObject iLevel_423_padlock;

        private GameObject iLevel_424;
        private GameObject iLevel_424_padlock;

        private GameObject iLevel_425;
        private GameObject iLevel_425_padlock;

        private GameObject iLevel_426;
        private GameObject iLevel_426_padlock;

        private GameObject iLevel_427;
        private GameObject iLevel_427_padlock;

        private GameObject iLevel_428;
        private GameObject iLevel_428_padlock;

        private GameObject iLevel_429;
        private GameObject iLevel_429_padlock;

        private GameObject iLevel_430;
        private GameObject iLevel_430_padlock;

        private GameObject iLevel_431;
        private GameObject iLevel_431_padlock;

        private GameObject iLevel_432;
        private GameObject iLevel_432_padlock;

        private GameObject iLevel_433;
        private GameObject iLevel_433_padlock;

        private GameObject iLevel_434;
        private GameObject iLevel_434_padlock;

        private GameObject iLevel_435;
        private GameObject iLevel_435_padlock;

        private GameObject iLevel_436;
        private GameObject iLevel_436_padlock;

        private GameObject iLevel_437;
        private GameObject iLevel_437_padlock;

        private GameObject iLevel_438;
        private GameObject iLevel_438_padlock;

        private GameObject iLevel_439;
        private GameObject iLevel_439_padlock;

        private GameObject iLevel_440;
        private GameObject iLevel_440_padlock;

        private GameObject iLevel_441;
        private GameObject iLevel_441_padlock;

        private GameObject iLevel_442;
        private GameObject iLevel_442_padlock;

        private GameObject iLevel_443;
        private GameObject iLevel_443_padlock;

        private GameObject iLevel_444;
        private GameObject iLevel_444_padlock;

        private GameObject iLevel_445;
        private GameObject iLevel_445_padlock;

        private GameObject iLevel_446;
        private GameObject iLevel_446_padlock;

        private GameObject iLevel_447;
        private GameObject iLevel_447_padlock;

        private GameObject iLevel_448;
        private GameObject iLevel_448_padlock;

        private GameObject iLevel_449;
        private GameObject iLevel_449_padlock;

        private GameObject iLevel_450;
        private GameObject iLevel_450_padlock;

        private GameObject iLevel_451;
        private GameObject iLevel_451_padlock;

        private GameObject iLevel_452;
        private GameObject iLevel_452_padlock;

        private GameObject iLevel_453;
        private GameObject iLevel_453_padlock;

        private GameObject iLevel_454;
        private GameObject iLevel_454_padlock;

        private GameObject iLevel_455;
        private GameObject iLevel_455_padlock;

        private GameObject iLevel_456;
        private GameObject iLevel_456_padlock;

        private GameObject iLevel_457;
        private GameObject iLevel_457_padlock;

        private GameObject iLevel_458;
        private GameObject iLevel_458_padlock;

        private GameObject iLevel_459;
        private GameObject iLevel_459_padlock;

        private GameObject iLevel_460;
        private GameObject iLevel_460_padlock;

        private GameObject iLevel_461;
        private GameObject iLevel_461_padlock;

        private GameObject iLevel_462;
        private GameObject iLevel_462_padlock;

        private GameObject iLevel_463;
        private GameObject iLevel_463_padlock;

        private GameObject iLevel_464;
        private GameObject iLevel_464_padlock;

        private GameObject iLevel_465;
        private GameObject iLevel_465_padlock;

        private GameObject iLevel_466;
        private GameObject iLevel_466_padlock;

        private GameObject iLevel_467;
        private GameObject iLevel_467_padlock;

        private GameObject iLevel_468;
        private GameObject iLevel_468_padlock;

        private GameObject iLevel_469;
        private GameObject iLevel_469_padlock;

        private GameObject iLevel_470;
        private GameObject iLevel_470_padlock;

        private GameObject iLevel_471;
        private GameObject iLevel_471_padlock;

        private GameObject iLevel_472;
        private GameObject iLevel_472_padlock;

        private GameObject iLevel_473;
        private GameObject iLevel_473_padlock;

        private GameObject iLevel_474;
        private GameObject iLevel_474_padlock;

        private GameObject iLevel_475;
        private GameObject iLevel_475_padlock;

        private GameObject iLevel_476;
        private GameObject iLevel_476_padlock;

        private GameObject iLevel_477;
        private GameObject iLevel_477_padlock;

        private GameObject iLevel_478;
        private GameObject iLevel_478_padlock;

        private GameObject iLevel_479;
        private GameObject iLevel_479_padlock;

        private GameObject iLevel_480;
        private GameObject iLevel_480_padlock;

        private GameObject iLevel_481;
        private GameObject iLevel_481_padlock;

        private GameObject iLevel_482;
        private GameObject iLevel_482_padlock;

        private GameObject iLevel_483;
        private GameObject iLevel_483_padlock;

        private GameObject iLevel_484;
        private GameObject iLevel_484_padlock;

        private GameObject iLevel_485;
        private GameObject iLevel_485_padlock;

        private GameObject iLevel_486;
        private GameObject iLevel_486_padlock;

        private GameObject iLevel_487;
        private GameObject iLevel_487_padlock;

        private GameObject iLevel_488;
        private GameObject iLevel_488_padlock;

        private GameObject iLevel_489;
        private GameObject iLevel_489_padlock;

        private GameObject iLevel_490;
        private GameObject iLevel_490_padlock;

        private GameObject iLevel_491;
        private GameObject iLevel_491_padlock;

        private GameObject iLevel_492;
        private GameObject iLevel_492_padlock;

        private GameObject iLevel_493;
        private GameObject iLevel_493_padlock;

        private GameObject iLevel_494;
        private GameObject iLevel_494_padlock;

        private GameObject iLevel_495;
        private GameObject iLevel_495_padlock;

        private GameObject iLevel_496;
        private GameObject iLevel_496_padlock;

        private GameObject iLevel_497;
        private GameObject iLevel_497_padlock;

        private GameObject iLevel_498;
        private GameObject iLevel_498_padlock;

        private GameObject iLevel_499;
        private GameObject iLevel_499_padlock;

        /// <summary>
        /// Level 500 is the last tile. Its offset under five-unit spacing, 5 - 499 * 5 = -2490, is
        /// exactly fScrollMinX, so the left scroll limit lands on this tile. Adding level 501 would
        /// move that limit a further 5 units to -2495.
        /// </summary>
        private GameObject iLevel_500;
        /// <summary>
        /// This is the 499th and last padlock. Together with level 1 alone and the 499
        /// level-and-padlock pairs, it brings the number of strip objects to 999, the value of
        /// iNumOfMoveables.
        /// </summary>
        private GameObject iLevel_500_padlock;


        /// <summary>
        /// The non-level objects start here. Like the level fields they are private and not
        /// serialized, so the Inspector cannot fill them. Each is null until code assigns it, and
        /// Unity's overloaded == also reports a destroyed object as null.
        /// </summary>
        private GameObject iNewVersion;
        /// <summary>
        /// The buy, unlock and exit buttons each come with a separate shadow object. Scaling or
        /// moving a button does not affect its shadow unless the shadow is a child of it or code
        /// handles it too.
        /// </summary>
        private GameObject iBuyButton;
        /// <summary>
        /// The buy button's shadow is a separate reference, so it can be shown, hidden or scaled
        /// apart from iBuyButton.
        /// </summary>
        private GameObject iBuyButton_shadow;

        /// <summary>
        /// This is the unlock button, paired with the shadow object on the next line in the same
        /// way as the buy button.
        /// </summary>
        private GameObject iUnlockButton;
        private GameObject iUnlockButton_shadow;

        /// <summary>
        /// This is the exit button, the third button that has its own shadow object.
        /// </summary>
        private GameObject iExitButton;
        private GameObject iExitButton_shadow;

        /// <summary>
        /// Unity serializes this public array, so its length and contents come from the Inspector
        /// unless code replaces the array. Nothing ties its length to the 999 slots counted in
        /// iNumOfMoveables, so an index from 0 to 998 is only valid if the array really holds that
        /// many elements. Otherwise indexing throws IndexOutOfRangeException.
        /// </summary>
        public GameObject[] iMoveableGameObjets;
        int i;
        private int mdb;

        /// <summary>
        /// bCanMove has no access modifier and so is private, like every field in this class
        /// declared without one. As a bool it starts false.
        /// </summary>
        bool bCanMove;
        /// <summary>
        /// bMoved starts false, like every bool here without an initializer.
        /// </summary>
        bool bMoved;
        /// <summary>
        /// bTouching starts false, so until code sets it the object is in the not-touching state.
        /// </summary>
        bool bTouching;

        /// <summary>
        /// PositionX is a float without an initializer, so it starts at 0. It is a separate field
        /// from scrollPositionX on the next line.
        /// </summary>
        float PositionX;
        /// <summary>
        /// scrollPositionX starts at 0, which lies inside the scroll range from -2490 to 5.
        /// </summary>
        float scrollPositionX;

        /// <summary>
        /// Ray is a struct, so this field is never null. Its default has a zero origin and a zero
        /// direction, and nothing marks it as unset.
        /// </summary>
        Ray iRay;
        /// <summary>
        /// RaycastHit is a struct, so this field always holds a value and cannot be null-checked. A
        /// default value carries no hit, and each assignment copies the whole struct.
        /// </summary>
        RaycastHit iRaycastHit;

        /// <summary>
        /// fScrollX starts at 0. Of the three scroll-related floats, only fScrollMinX has a
        /// non-zero initializer.
        /// </summary>
        float fScrollX;
        /// <summary>
        /// fSpeedX starts at 0, so any motion derived from it alone is zero until code sets it.
        /// </summary>
        float fSpeedX;
        /// <summary>
        /// fLerp starts at 0. If it is used as an interpolation factor, 0 selects the first
        /// endpoint.
        /// </summary>
        float fLerp;
        /// <summary>
        /// The explicit 0 here equals the default a float field gets anyway.
        /// </summary>
        float startTime = 0;


        /// <summary>
        /// iLoadingGrass is a private, non-serialized reference that stays null until assigned in
        /// code.
        /// </summary>
        private GameObject iLoadingGrass;
        /// <summary>
        /// iStartingPicture is another private reference that is null until code assigns it.
        /// </summary>
        private GameObject iStartingPicture;

        /// <summary>
        /// This is separate from iLoadingGrass above. The two references can point to different
        /// objects and are assigned independently.
        /// </summary>
        private GameObject iLoadingFirstGrass;

        /// <summary>
        /// iWindowBackground is a private reference that is null until code assigns it.
        /// </summary>
        private GameObject iWindowBackground;

        /// <summary>
        /// This public array is serialized, so Unity fills its clips from the Inspector. It can
        /// have length 0, in which case there is no element to index. Its elements can also be null
        /// if Inspector slots are left empty.
        /// </summary>
        public AudioClip[] clickSounds;
        /// <summary>
        /// This is a second public clip array, sized and filled in the Inspector independently of
        /// clickSounds. The two lengths need not match.
        /// </summary>
        public AudioClip[] failbuzzSounds;
        /// <summary>
        /// This field has no access modifier, so it is private and not serialized. It is null until
        /// code assigns it.
        /// </summary>
        GameObject iAdMobPlugin_AdPlace;
        /// <summary>
        /// iGUI is a private, non-serialized reference that starts null.
        /// </summary>
        GameObject iGUI;
        /// <summary>
        /// Music is a private, non-serialized reference that starts null.
        /// </summary>
        GameObject Music;

        /// <summary>
        /// The sound toggle is held as two separate objects, one for on and one for off. Keeping
        /// them consistent, so that one shows while the other hides, depends on code updating both.
        /// </summary>
        GameObject iButtonSoundON;
        GameObject iButtonSoundOFF;
        /// <summary>
        /// iMusicText is a private reference that is null until code assigns it.
        /// </summary>
        GameObject iMusicText;
        /// <summary>
        /// bLoadingText starts false.
        /// </summary>
        bool bLoadingText;

        /// <summary>
        /// The strip's slots: level 1 alone, then each of levels 2 to 500 with its padlock.
        /// </summary>
        int iNumOfMoveables = 1 + 499 * 2;
        /// <summary>
        /// fWaitTime starts at 0, like every float field here without an initializer.
        /// </summary>
        float fWaitTime;
        /// <summary>
        /// fScreenDividerX starts at 0. Dividing a float by it before it is set gives Infinity or
        /// NaN rather than an exception.
        /// </summary>
        float fScreenDividerX;
        /// <summary>
        /// silent is 0.05 and loud on the next line is 0.35. loud is seven times silent, and the
        /// gap between them is 0.3. Both lie between 0 and 1.
        /// </summary>
        float silent = 0.05f;
        /// <summary>
        /// loud is 0.35. See silent on the previous line for how the two values compare.
        /// </summary>
        float loud = 0.35f;
        /// <summary>
        /// Vector3 is a struct, so vPos starts at (0, 0, 0), not null. Each assignment copies the
        /// value, so changing a copy does not change this field.
        /// </summary>
        Vector3 vPos;
        /// <summary>
        /// vPrevPos also starts at (0, 0, 0). Until both it and vPos have been set, any difference
        /// between them is taken against the zero vector.
        /// </summary>
        Vector3 vPrevPos;
        /// <summary>
        /// vButtonOriginalSize is the normal button scale. Initializers like this one keep their
        /// code values because private fields are not serialized, so Inspector data cannot replace
        /// them.
        /// </summary>
        Vector3 vButtonOriginalSize = new Vector3(2, 2, 1);
        /// <summary>
        /// The pressed size is 95 percent of the original in x and y (1.9 / 2 = 0.95), while z
        /// stays at 1. This shrinks the button by 0.1 units on each axis without changing its depth
        /// scale.
        /// </summary>
        Vector3 vButtonPressedSize = new Vector3(1.9f, 1.9f, 1);
        /// <summary>
        /// The small padlock scale is 0.3 by 0.25, with an x to y ratio of 1.2.
        /// </summary>
        Vector3 vPadlockOriginalSize = new Vector3(0.3f, 0.25f, 1);
        /// <summary>
        /// The big size adds exactly 1 to both x and y of the original size (0.3 to 1.3, and 0.25
        /// to 1.25). It is not a uniform enlargement: x grows about 4.33 times and y grows 5 times,
        /// so the ratio changes from 1.2 to 1.04.
        /// </summary>
        Vector3 vPadlockBigSize = new Vector3(1.3f, 1.25f, 1);
        /// <summary>
        /// The left scroll limit. The older -90 fitted 20 tiles five units apart, between the
        /// right limit 5 and 5 - 19 * 5; 500 tiles need 5 - 499 * 5.
        /// </summary>
        float fScrollMinX = 5.0f - 499 * 5.0f;
    }
}
