using Godot;

/// <summary>
/// Sprite whose animation is switched by its parent pipe, not by itself.
/// </summary>
public class Recta : AnimatedSprite
{
    // Called when the node enters the scene tree for the first time.
    public override void _Ready()
    {
    }

}
