using Godot;
using Godot.Collections;

/// <summary>
/// Scene root node. It holds no logic of its own.
/// </summary>
public class ChernobylP : Node
{
    // Called when the node enters the scene tree for the first time.
    public override void _Ready()
    {
    }
}
