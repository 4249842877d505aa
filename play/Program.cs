// The host's part of Unity for Super Rugby Flick Kicks: it opens a scene as the editor's play mode does and plays
// it a frame at a time from commands typed on standard input, in the game's 800x1280 layout, origin top left.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Host
{
	public static void Main(string[] args)
	{
		int sdk = Array.IndexOf(args, "--sdk");
		if (sdk >= 0)
		{
			AndroidJNI.sdkLevel = int.Parse(args[sdk + 1]);
			args = args.Where((a, i) => i != sdk && i != sdk + 1).ToArray();
		}
		Open(args.Length > 0 ? args[0] : "menu");
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
		{
			Do(line);
		}
	}

	public static void Open(string scene)
	{
		Scenes.Register();
		Engine.quit = false;
		Engine.Load(scene);
	}

	// tap X Y | flick X1 Y1 X2 Y2 | key NAME [SECONDS] | wait SECONDS | hit NAME | show
	public static void Do(string line)
	{
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		Func<int, float> number = i => float.Parse(w[i], CultureInfo.InvariantCulture);
		switch (w.FirstOrDefault())
		{
		case "tap":
			Mouse(number(1), number(2), true);
			Mouse(number(1), number(2), false);
			break;
		case "flick":
			for (int i = 0; i <= 4; i++)
			{
				Mouse(number(1) + (number(3) - number(1)) * i / 4f, number(2) + (number(4) - number(2)) * i / 4f, true);
			}
			Mouse(number(3), number(4), false);
			break;
		case "key":
			KeyCode key = Enum.Parse<KeyCode>(w[1]);
			Input.keysHeld.Add(key);
			Frames(w.Length > 2 ? number(2) : Engine.step);
			Input.keysHeld.Remove(key);
			break;
		case "wait":
			Frames(number(1));
			break;
		case "hit":
			Hit(w[1]);
			break;
		case "show":
			Show();
			break;
		case null:
			break;
		default:
			Console.WriteLine("unknown command: " + line);
			break;
		}
	}

	private static void Mouse(float x, float y, bool held)
	{
		Input.mousePosition = new Vector3(x, Screen.height - y, 0f);
		Input.mouseHeld = held;
		Frames(Engine.step);
	}

	private static void Frames(float seconds)
	{
		for (int i = 0; i < Math.Max(1, (int)Math.Round(seconds / Engine.step)) && !Engine.quit; i++)
		{
			Engine.Step();
		}
	}

	// The physics engine's part: the ball in play, the newest copy with a rigidbody, meets a scene object.
	private static void Hit(string name)
	{
		GameObject ball = Engine.objects.LastOrDefault(o => o.name.EndsWith("(Clone)") && o.rigidbody);
		GameObject target = Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		if (ball == null || target == null)
		{
			Console.WriteLine("no ball in play or no active " + name);
			return;
		}
		Engine.Meet(ball, target);
	}

	private static void Show()
	{
		foreach (string drawn in GUI.drawn)
		{
			Console.WriteLine(drawn);
		}
		foreach (GameObject o in Engine.objects)
		{
			Rigidbody body = o.rigidbody;
			Console.WriteLine("object " + o.name + " at " + o.transform.position + (o.activeInHierarchy ? string.Empty : " inactive") + (body ? " force " + body.force + " torque " + body.torque : string.Empty));
		}
	}
}
