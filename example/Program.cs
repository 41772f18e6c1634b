// Plays the engine: screen and inspector values from the arguments, a frame per line typed.
using System;
using UnityEngine;

Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
var script = new MolduraEscalavel {
	time = float.Parse(args[2]),
	animateAlpha = bool.Parse(args[3]),
	playOnAwake = bool.Parse(args[4]),
	fadeCurve = new AnimationCurve(0, 1),
	moldura = new Texture()
};
Console.WriteLine(script.scaledRect(90, 60, 450, 300));
script.SendMessage("Awake");
string line;
while ((line = Console.ReadLine()) != null) {
	Input.inputString = line;
	Time.deltaTime = float.TryParse(line, out float seconds) ? seconds : 0;
	script.Frame();
}
