// Plays Unity's player: a frame per input line, then what a player would watch.
using System;
using System.Linq;
using UnityEngine;

// Sets up a scene through the loader, then runs one frame per line read from standard input, with
// that line as the pressed input, and prints each component's public fields that hold a value type
// or a string.
var cannonball = new GameObject();
cannonball.AddComponent<Rigidbody>();
Application.loader = _ =>
{
	var cannon = new GameObject().AddComponent<Test123>();
	cannon.cannonball = cannonball;
	(cannon.myTarget = new GameObject().transform).position = new(10, 0, 0);
	var projectile = new GameObject();
	projectile.AddComponent<Rigidbody>().isKinematic = true;
	projectile.AddComponent<ProjectileTest>().speedGUI = projectile.AddComponent<GUIText>();
	new GameObject().AddComponent<SpriteAnimation_1>().sprite = [new(), new(), new()];
};
// LoadLevel empties the scene list before calling the loader, so the cannonball template made
// above is never framed or printed.
Application.LoadLevel(0);
while (Console.ReadLine() is string line)
{
	Application.PlayFrame(line);
	Console.WriteLine(string.Join("; ", from o in GameObject.scene from c in o.components from f in c.GetType().GetFields()
		let v = f.GetValue(c) where v is ValueType or string select $"{f.Name}: {v}"));
}
