/*
 * Holds per-level settings: the level number, the checkpoint count and a maximum rank time that
 * defaults to 120.
 */
using UnityEngine;

namespace Lanrorex 
{
    public class Lanrorex_LevelAndCheckpoints : MonoBehaviour
    {
        public int iCurrentLevel = 1;
        public int iCurrentLevelMaxCheckpoints = 10;
        public float fCurrentLevelMaxRankTime = 20 * 6;
    }
}
