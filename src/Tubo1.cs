/*
 * Counts overlapping areas; at two or more the Recta sprite shows water and HayAwa fires, below
 * two it shows dry and NoHayAwa fires. Left clicks rotate the pipe.
 */
using Godot;

public class Tubo1 : Area2D
{
	// Declaración de variables miembro
	 public int Contacto=0;

	 [Signal]
        public delegate void HayAwa();

 	      [Signal]
        public delegate void NoHayAwa();


	// Called when the node enters the scene tree for the first time.
	public override void _Ready()
	{
	}
	private void _on_Tubo1_area_entered(Area2D area)
	{
		Contacto+=1;
		if(Contacto>1)
		{
			AnimatedSprite sprite=(AnimatedSprite)GetNode("Recta");
			sprite.SetAnimation("Awa");
			EmitSignal("HayAwa");
		}
	}
	private void _on_Tubo1_area_exited(object area)
	{
		Contacto-=1;
	
		// Fires on every exit leaving fewer than two, even if the pipe already looked dry.
		if(Contacto<2)
		{
			AnimatedSprite sprite=(AnimatedSprite)GetNode("Recta");
			sprite.SetAnimation("Seco");
			EmitSignal("NoHayAwa");
		}
	}
	private void _on_Tubo1_input_event(Godot.Viewport viewport, Godot.InputEvent @event, int shape_idx)
	{
		if (@event is Godot.InputEventMouseButton mouseEvent)
		if ((mouseEvent.ButtonIndex == (int)ButtonList.Left) && @event.IsPressed())
		{
			this.Rotation += Mathf.Pi/2;
			// A half turn resets to zero, so clicks toggle between two orientations.
			if(this.Rotation==Mathf.Pi)
			{
				this.Rotation=0.0f;
			}
		}
	}
}
