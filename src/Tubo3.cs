using Godot;

public class Tubo3 : Area2D
{
	// Declaración de variables miembro
	public int Contacto=0;

	// Called when the node enters the scene tree for the first time.
	public override void _Ready()
	{
	}
	private void _on_Tubo3_area_entered(object area)
	{
		Contacto+=1;
		// This piece needs four touching areas before it shows water.
		if(Contacto>3)
		{
			AnimatedSprite sprite=(AnimatedSprite)GetNode("Sprite");
			sprite.SetAnimation("Awa");
		}
	}
	private void _on_Tubo3_area_exited(object area)
	{
		Contacto-=1;
		// Losing any one of the four contacts dries it again.
		if(Contacto<4)
		{
			AnimatedSprite sprite=(AnimatedSprite)GetNode("Sprite");
			sprite.SetAnimation("Seco");

		}
	}
}
