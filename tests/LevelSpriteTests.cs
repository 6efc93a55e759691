/*
 * Builds single tiles through Program.Tile and checks the description string, ring sprite, tween,
 * placement and debug label. Saved values and Settings.LEVEL stay set after a test ends, so they
 * can reach tiles built by later tests.
 */
using UnityEngine;
using Xunit;

// One class, so that the tests never run at once.
public class LevelSpriteTests {
	[Fact]
	public void OpenLevelDarkensStarsFromFirstUnsolvedMode() {
		// Level 1's mode 1 opens level 2. Level 2 has modes 1 and 3 solved, yet the stars darken
		// from mode 2, the first unsolved one.
		PlayerPrefs.SetInt("level1_mode1", 1);
		PlayerPrefs.SetInt("level2_mode1", 1);
		PlayerPrefs.SetInt("level2_mode3", 1);
		Assert.StartsWith("ring0, icon Color { r = 1, g = 1, b = 1 }, stars star star_black star_black star_black,", Program.Describe(Program.Tile(2)));
	}

	[Fact]
	public void LockedLevelHidesStars() {
		// Without level6_mode1, level 7 stays locked, so its ring is ring1, its icon is gray and
		// all its stars are hidden.
		PlayerPrefs.SetInt("level6_mode2", 1);
		Assert.StartsWith("ring1, icon Color { r = 0.5, g = 0.5, b = 0.5 }, stars hidden hidden hidden hidden,", Program.Describe(Program.Tile(7)));
	}

	[Fact]
	public void CurrentLevelPulses() {
		// No test saves level4_mode1, so level 5 is locked, yet ring2 is expected: being current
		// wins.
		Settings.LEVEL = 5;
		LevelSprite tile = Program.Tile(5);
		TweenScale tween = tile.gameObject.GetComponent<TweenScale>();
		Assert.Equal("ring2", tile.ring.spriteName);
		Assert.Equal(UITweener.Style.PingPong, tween.style);
		Assert.Equal(new Vector3(1, 1, 1), tween.from);
		Assert.Equal(new Vector3(1.1f, 1.1f, 1), tween.to);
		Assert.True(tween.playedForward);
	}

	[Fact]
	public void TileIsPlaced() {
		// Level 3 times 2 gives x = 6.
		Assert.Equal(new Vector3(6, 0, 0), Program.Tile(3).transform.localPosition);
	}

	[Fact]
	public void DebugLabelShowsRealLevel() {
		// DEBUG is read during the build, so it is reset at once, and the second tile must keep
		// its label hidden.
		Constants.DEBUG = true;
		LevelSprite tile = Program.Tile(4);
		Constants.DEBUG = false;
		Assert.True(tile.text.gameObject.activeSelf);
		Assert.Equal(new Vector3(0, 0, -5), tile.text.transform.localPosition);
		// The label shows level + 1, the second argument Tile passes to SetLevel.
		Assert.Equal("5", tile.text.text);
		Assert.False(Program.Tile(4).text.gameObject.activeSelf);
	}
}
