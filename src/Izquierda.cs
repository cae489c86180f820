using Godot;

/// <summary>
/// Collision shape with no script behaviour, so only its placement in the scene matters.
/// </summary>
public class Izquierda : CollisionShape2D
{
    // Called when the node enters the scene tree for the first time.
    public override void _Ready()
    {
    }

}
