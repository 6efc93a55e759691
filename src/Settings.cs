/*
 * Answers progress queries from PlayerPrefs. A level is open if it is level 0 or if mode 1 of the
 * level before it is solved.
 */
using UnityEngine;

// The player's progress in PlayerPrefs; levels count from 0.
public static class Settings {
	public static int LEVEL = 0;

	public static bool IsLevelEnabled(int level) => level == 0 || IsMode1Solved(level - 1);
	public static bool IsMode1Solved(int level) => IsModeSolved(level, 1);
	public static bool IsMode2Solved(int level) => IsModeSolved(level, 2);
	public static bool IsMode3Solved(int level) => IsModeSolved(level, 3);
	public static bool IsMode4Solved(int level) => IsModeSolved(level, 4);
	/// <summary>
	/// A missing key reads as 0, so that mode counts as unsolved.
	/// </summary>
	private static bool IsModeSolved(int level, int mode) => PlayerPrefs.GetInt($"level{level}_mode{mode}") == 1;
}
