// Stand-in for the members of Godot 3's C# API that the scripts and the example call: it keeps state and delivers signals, and renders nothing.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Godot
{
	public class Object
	{
		readonly List<(string Signal, Object Target, string Method)> connections = new List<(string, Object, string)>();

		/// <summary>
		/// Accepts repeated connections; Godot 3 refuses a duplicate.
		/// </summary>
		public void Connect(string signal, Object target, string method) => connections.Add((signal, target, method));

		public void EmitSignal(string signal, params object[] args)
		{
			foreach (var (connected, target, method) in connections.ToArray())
				if (connected == signal)
					target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
		}
	}

	public class Node : Object
	{
		readonly List<Node> children = new List<Node>();
		public string Name { get; set; }
		public virtual void _Ready() { }
		/// <summary>
		/// Never calls _Ready; Godot readies nodes on entering the tree.
		/// </summary>
		public void AddChild(Node node) => children.Add(node);
		/// <summary>
		/// Only direct child names match; Godot also resolves paths.
		/// </summary>
		public Node GetNode(string name) => children.Find(child => child.Name == name);
	}

	public class Viewport : Node { }
	public class Node2D : Node { public float Rotation { get; set; } }
	public class Area2D : Node2D { }
	public class CollisionShape2D : Node2D { }

	public class AnimatedSprite : Node2D
	{
		public string Animation { get; set; }
		public void SetAnimation(string animation) => Animation = animation;
	}

	public class SignalAttribute : Attribute { }
	public static class Mathf { public const float Pi = (float)Math.PI; }
	public enum ButtonList { Left = 1 }

	public class InputEvent
	{
		public bool Pressed { get; set; }
		public bool IsPressed() => Pressed;
	}

	public class InputEventMouseButton : InputEvent { public int ButtonIndex { get; set; } }
}

namespace Godot.Collections
{
	public class Array { }
}
