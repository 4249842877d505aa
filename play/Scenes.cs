// The scenes that the code loads, which Unity keeps in scene files: each built here from the real classes, with the
// public fields the scripts read filled in, and blank placeholder art named after the field it fills.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	/// <summary>
	/// Engine.Load looks up these names and runs the matching builder, so a scene name that is not
	/// registered here cannot be loaded.
	/// </summary>
	public static void Register()
	{
		Engine.scenes["menu"] = Menu;
		Engine.scenes["Rugby_cydavo"] = Rugby;
		Engine.scenes["ball_work"] = BallWork;
	}

	private static void Menu()
	{
		Add("Main Camera", typeof(Camera), typeof(AudioSource), typeof(gmeMenu));
		Add("ads", typeof(gameAds));
	}

	private static void Rugby()
	{
		// Only this object has a Camera, so Camera.main finds it while it is active.
		GameObject camera = Add("Main Camera", typeof(Camera), typeof(AudioSource), typeof(cameramotiontestonly));
		camera.transform.position = new Vector3(0.3f, 15f, -222f);
		camera.transform.rotation = Quaternion.Euler(355f, 0f, 0f);
		cameramotiontestonly game = camera.GetComponent<cameramotiontestonly>();
		// The ball is a prefab that stays out of the scene, and the game copies it in with
		// Instantiate. The ground script below gets this same prefab, not a copy in play.
		game.ballObj = Prefab("Rugby ball-final", typeof(Rigidbody), typeof(AudioSource), typeof(shooter_script));
		game.ballStand = Prefab("ballStand");
		game.bonusboard = Add("bonusBoard", typeof(bonusScript));
		// It is inactive when Engine.Load sends Awake, so its script is skipped then. It is woken
		// the first time SetActive(true) runs on it.
		game.bonusboard.SetActive(false);
		Add("ads", typeof(gameAds));
		Add("ground", typeof(collider_ground)).GetComponent<collider_ground>().ballobj = game.ballObj;
		Add("goal", typeof(AudioSource), typeof(scoreScript));
		Add("missWalls", typeof(AudioSource), typeof(missWallsFinder));
		Add("poles", typeof(AudioSource), typeof(polesScript));
		Add("wall", typeof(collider_wall));
		Add("timer", typeof(TimerScript));
	}

	private static void BallWork()
	{
		Add("Main Camera", typeof(Camera), typeof(cameraMovement));
		Add("GameController", typeof(GameController)).GetComponent<GameController>().ball = Prefab("ball", typeof(Rigidbody), typeof(DestroyBall), typeof(ball_rotation));
		Add("target", typeof(Trigger));
		Add("stand", typeof(object_behavior));
		// The beam is a real scene object and not a prefab, so the bar's script refers to a live
		// object.
		Add("bar", typeof(telterel)).GetComponent<telterel>().bb = Add("beam");
		Add("cube", typeof(Renderer), typeof(time_delta));
		Add("sphere", typeof(Rigidbody), typeof(sphere));
	}

	/// <summary>
	/// Each new GameObject joins Engine.objects in its constructor, so everything built here is
	/// part of the loading scene before Awake runs.
	/// </summary>
	private static GameObject Add(string name, params Type[] components)
	{
		GameObject o = new GameObject(name);
		foreach (Type type in components)
		{
			Component c = o.AddComponent(type);
			// Only public instance fields that are still null after construction are filled.
			// Value-type fields are never null, fields with initialisers keep their values, and
			// any type Blank does not know stays null.
			foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.GetValue(c) == null))
			{
				f.SetValue(c, Blank(f.FieldType, f.Name));
			}
		}
		return o;
	}

	// A prefab: an object kept out of the scene, that Instantiate copies into it.
	private static GameObject Prefab(string name, params Type[] components)
	{
		GameObject o = Add(name, components);
		// Removing it from Engine.objects keeps Step and Load from sending it any messages. It
		// still exists for Instantiate to copy.
		Engine.objects.Remove(o);
		return o;
	}

	/// <summary>
	/// The field's name becomes the asset's name, so lines printed for drawing and sound show which
	/// field they came from.
	/// </summary>
	private static object Blank(Type type, string name)
	{
		if (typeof(Texture).IsAssignableFrom(type))
		{
			return new Texture2D(256, 256) { name = name };
		}
		if (type == typeof(GUISkin))
		{
			// The skin comes with 17 custom styles. A field named skin, for example, gets styles
			// named skin.customStyles[0] to skin.customStyles[16].
			return new GUISkin { name = name, customStyles = Enumerable.Range(0, 17).Select(i => new GUIStyle { name = name + ".customStyles[" + i + "]" }).ToArray() };
		}
		return type == typeof(GUIStyle) ? new GUIStyle { name = name } : type == typeof(AudioClip) ? new AudioClip { name = name } : type == typeof(Font) ? new Font { name = name } : null;
	}
}
