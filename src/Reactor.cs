using Godot;

/// <summary>
/// Area whose enter and exit handlers exist but react to nothing yet.
/// </summary>
public class Reactor : Area2D
{
	// Called when the node enters the scene tree for the first time.
	public override void _Ready()
	{
	}
	private void _on_Reactor_area_entered(object area)
	{
	}
	private void _on_Reactor_area_exited(object area)
	{
	}
}
