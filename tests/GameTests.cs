// Tests through the example host; the stand-in is static: one class.
using UnityEngine;
using Xunit;

public class GameTests
{
	[Fact]
	public void FirstRunSavesLevelOne(){
		Program.Load("menu");
		Assert.Equal(1, PlayerPrefs.GetInt("Livello"));
	}

	[Theory]
	[InlineData("menu", 200, 600, "Livello1")]
	[InlineData("menu", 400, 600, null)]
	[InlineData("menu 3", 600, 600, "Livello3")]
	[InlineData("menu 3", 800, 600, null)]
	[InlineData("menu 3", 500, 500, null)]
	[InlineData("back", 500, 500, "Menu")]
	[InlineData("back", 100, 100, null)]
	public void TapsLoadOpenLevels(string scene, float x, float y, string level){
		// Static state outlives each case, so the last loaded level is cleared first.
		Application.loadedLevelName = null;
		// Pixel (200, 600) maps to world (-3, 1), the centre of the first menu button.
		Program.Frame(Program.Load(scene.Split(' ')), x, y);
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Theory]
	[InlineData(1f, 0.2f, 2f)]
	[InlineData(1f, 0.4f, 3.7f)]
	[InlineData(-1f, 0.4f, -3.7f)]
	public void MoveStaysInBounds(float axis, float seconds, float x){
		// Any other scene name keeps the default movimento at (0, -3).
		MonoBehaviour player = Program.Load("move");
		Program.Frame(player, axis, seconds);
		// Compared to three decimal places.
		Assert.Equal(x, player.transform.position.x, 3);
	}
}
