/*
 * Drives the scene only through Engine.Feed commands and checks pipe rotations, sprite animations
 * and the HayAwa and NoHayAwa lines Engine writes.
 */
using System.IO;
using Godot;
using Xunit;

public class SceneTests
{
	[Theory]
	[InlineData("Tubo1", 2)]
	[InlineData("Tubo2", 4)]
	[InlineData("Tubo4", 4)]
	public void LeftClickTurnsAQuarterAndWrapsAfterEachPosition(string pipe, int positions)
	{
		var engine = new Engine(TextWriter.Null);
		var node = (Node2D)engine.Root.GetNode(pipe);
		for (var click = 1; click <= positions; click++)
		{
			// The right click (button 2) comes first so the assertion also proves it turns
			// nothing.
			engine.Feed($"click {pipe} 2");
			engine.Feed($"click {pipe}");
			// Tubo1 with 2 positions: first click gives 1 % 2 * Pi / 2 = Pi/2, second gives 0.
			Assert.Equal(click % positions * Mathf.Pi / 2, node.Rotation);
		}
	}

	[Fact]
	public void Tubo1ShowsWaterAtTwoContactsAndSignalsIt()
	{
		var output = new StringWriter();
		var engine = new Engine(output);
		foreach (var line in new[] { "touch Tubo1 Reactor", "touch Tubo1 Tubo2", "part Tubo1 Reactor" })
			engine.Feed(line);
		// Feed prints named pipes after the signals fire, so HayAwa precedes both Tubo lines;
		// Reactor is not printed.
		Assert.Equal("Tubo1 0 Seco\nHayAwa\nTubo1 0 Awa\nTubo2 0 Seco\nNoHayAwa\nTubo1 0 Seco\n", output.ToString());
	}

	[Theory]
	[InlineData("Tubo2", "Curva", 2)]
	[InlineData("Tubo3", "Sprite", 4)]
	public void WaterShowsOnlyWhileEnoughAreasTouch(string pipe, string sprite, int needed)
	{
		var engine = new Engine(TextWriter.Null);
		var animation = (AnimatedSprite)engine.Root.GetNode(pipe).GetNode(sprite);
		var others = new[] { "Reactor", "Tubo1", "Tubo4", "Tubo2" };
		for (var touched = 0; touched < needed; touched++)
		{
			Assert.Equal("Seco", animation.Animation);
			engine.Feed($"touch {pipe} {others[touched]}");
		}
		Assert.Equal("Awa", animation.Animation);
		engine.Feed($"part {pipe} Reactor");
		Assert.Equal("Seco", animation.Animation);
	}
}
