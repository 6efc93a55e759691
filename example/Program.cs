/*
 * Builds level tiles from fresh game objects and prints each one as a line of text. Main seeds
 * saved progress and the current level. Tile then wires one text mesh and six sprites into a
 * LevelSprite, sends Awake, and calls SetLevel, InitPosition and InitData in that order. Describe
 * reads the sprites, position and any TweenScale back. All tiles share the static PlayerPrefs and
 * Settings.LEVEL state.
 */
using System;
using UnityEngine;

// The engine's part: builds three level tiles and prints them.
public class Program {
	static void Main() {
		// Solving mode 1 of level 0 makes Settings.IsLevelEnabled(1) true.
		PlayerPrefs.SetInt("level0_mode1", 1);
		PlayerPrefs.SetInt("level0_mode2", 1);
		Settings.LEVEL = 1;
		for(int level = 0; level < 3; level++) {
			Console.WriteLine($"level {level}: {Describe(Tile(level))}");
		}
	}

	public static LevelSprite Tile(int level) {
		LevelSprite tile = Part<LevelSprite>();
		tile.text = Part<tk2dTextMesh>();
		tile.icon = Part<tk2dSprite>();
		tile.ring = Part<tk2dSprite>();
		tile.mode1 = Part<tk2dSprite>();
		tile.mode2 = Part<tk2dSprite>();
		tile.mode3 = Part<tk2dSprite>();
		tile.mode4 = Part<tk2dSprite>();
		// Awake is sent only after every part is assigned.
		tile.gameObject.SendMessage("Awake");
		tile.SetLevel(level, level + 1);
		// Tiles sit 2 units apart on x, so Main places levels 0, 1 and 2 at 0, 2 and 4.
		tile.InitPosition(level * 2f, 0, 0);
		tile.InitData();
		return tile;
	}

	public static string Describe(LevelSprite tile) {
		// An inactive star reads "hidden", and an active one with no sprite name reads "star".
		string stars = string.Join(" ", Array.ConvertAll(new[] { tile.mode1, tile.mode2, tile.mode3, tile.mode4 }, star => star.gameObject.activeSelf ? star.spriteName ?? "star" : "hidden"));
		return $"{tile.ring.spriteName}, icon {tile.icon.color}, stars {stars}, at {tile.transform.localPosition}, pulses {tile.gameObject.GetComponent<TweenScale>() != null}";
	}

	/// <summary>
	/// Each part gets its own GameObject, with its own transform and active flag.
	/// </summary>
	private static T Part<T>() where T : MonoBehaviour, new() => new GameObject().AddComponent<T>();
}
