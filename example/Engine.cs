// Does the engine's part for ChernobylP's scene: builds its nodes, connects the handlers that the scripts name, and feeds clicks and overlaps read from standard input.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Godot;

public class Engine : Godot.Object
{
	public readonly Node Root;
	readonly Viewport viewport = new Viewport();
	readonly TextWriter output;

	public Engine(TextWriter output)
	{
		this.output = output;
		Root = Enter(new ChernobylP(),
			Enter(new Reactor()),
			Enter(new Tubo1(), Enter(new Recta { Animation = "Seco" }), Enter(new Izquierda()), Enter(new Derecha())),
			Enter(new Tubo2(), Enter(new AnimatedSprite { Name = "Curva", Animation = "Seco" })),
			Enter(new Tubo3(), Enter(new AnimatedSprite { Name = "Sprite", Animation = "Seco" })),
			Enter(new Tubo4()));
		Root.GetNode("Tubo1").Connect("HayAwa", this, nameof(HayAwa));
		Root.GetNode("Tubo1").Connect("NoHayAwa", this, nameof(NoHayAwa));
	}

	// Names the node as its class, connects its _on_<Node>_<signal> handlers and readies it after its children.
	static Node Enter(Node node, params Node[] children)
	{
		node.Name ??= node.GetType().Name;
		foreach (var child in children)
			node.AddChild(child);
		var prefix = $"_on_{node.Name}_";
		foreach (var method in node.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
			if (method.Name.StartsWith(prefix))
				node.Connect(method.Name.Substring(prefix.Length), node, method.Name);
		node._Ready();
		return node;
	}

	void HayAwa() => output.WriteLine("HayAwa");
	void NoHayAwa() => output.WriteLine("NoHayAwa");

	// click NODE [BUTTON], touch A B, part A B; then each pipe named: its rotation and its sprite's animation.
	public void Feed(string line)
	{
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length < 2)
			return;
		var area = Root.GetNode(words[1]);
		if (words[0] == "click")
		{
			var button = words.Length > 2 ? int.Parse(words[2]) : (int)ButtonList.Left;
			foreach (var pressed in new[] { true, false })
				area.EmitSignal("input_event", viewport, new InputEventMouseButton { ButtonIndex = button, Pressed = pressed }, 0);
		}
		else if (words[0] == "touch" || words[0] == "part")
		{
			var other = Root.GetNode(words[2]);
			var signal = words[0] == "touch" ? "area_entered" : "area_exited";
			area.EmitSignal(signal, other);
			other.EmitSignal(signal, area);
		}
		foreach (var pipe in words.Skip(1).Where(word => word.StartsWith("Tubo")).Select(Root.GetNode).OfType<Node2D>())
		{
			var sprite = new[] { "Recta", "Curva", "Sprite" }.Select(pipe.GetNode).OfType<AnimatedSprite>().FirstOrDefault();
			output.WriteLine($"{pipe.Name} {pipe.Rotation} {sprite?.Animation}".TrimEnd());
		}
	}

	static void Main()
	{
		var engine = new Engine(Console.Out);
		string line;
		while ((line = Console.ReadLine()) != null)
			engine.Feed(line);
	}
}
