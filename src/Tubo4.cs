using Godot;

public class Tubo4 : Area2D
{
	// Declaración de variables miembro
	public bool awa=false;

	// Called when the node enters the scene tree for the first time.
	public override void _Ready()
	{
	}
	private void _on_Tubo4_input_event(Godot.Viewport viewport, Godot.InputEvent @event, int shape_idx)
	{
		if (@event is Godot.InputEventMouseButton mouseEvent)
		if ((mouseEvent.ButtonIndex == (int)ButtonList.Left) && @event.IsPressed())
		{
			// Turns a quarter turn per left click and wraps to 0 after a full turn.
			this.Rotation += Mathf.Pi/2;
			if(this.Rotation==2*Mathf.Pi)
			{
				this.Rotation=0.0f;
			}
		}
	}
}
