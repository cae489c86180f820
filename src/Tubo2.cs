/*
 * Counts overlapping areas: at two or more its Curva sprite shows water, below two it shows dry,
 * and no signals are emitted; left clicks rotate it a quarter turn.
 */
using Godot;

public class Tubo2 : Area2D
{
	// Declaración de variables miembro
	public int Contacto=0;

	// Called when the node enters the scene tree for the first time.
	public override void _Ready()
	{
	}
	private void _on_Tubo2_area_entered(object area)
	{
		Contacto+=1;
		if(Contacto>1)

		{
			AnimatedSprite sprite=(AnimatedSprite)GetNode("Curva");
			sprite.SetAnimation("Awa");
		}
	}
	private void _on_Tubo2_area_exited(object area)
	{
		Contacto-=1;
		if(Contacto<2)
		{
			AnimatedSprite sprite=(AnimatedSprite)GetNode("Curva");
			sprite.SetAnimation("Seco");

		}
	}
	private void _on_Tubo2_input_event(Godot.Viewport viewport, Godot.InputEvent @event, int shape_idx)
	{
		if (@event is Godot.InputEventMouseButton mouseEvent)
		if ((mouseEvent.ButtonIndex == (int)ButtonList.Left) && @event.IsPressed())
		{
			this.Rotation += Mathf.Pi/2;
			// Resets when the angle equals a full turn, giving four orientations rather than the
			// two of Tubo1.
			if(this.Rotation==2*Mathf.Pi)
			{
				this.Rotation=0.0f;
			}
		}
	}
}
