// Plays the engine's part for a new player's first path through the game's own scripts and prints
// what they do. No scene file is loaded: each scene is built here from the objects it would hold.
using System;
using UnityEngine;

static class Program
{
	/// <summary>
	/// Each component gets a GameObject of its own, named so the printout can tell them apart.
	/// </summary>
	static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

	/// <summary>
	/// Panels start hidden, so any "shown" value printed later comes from a script showing them.
	/// </summary>
	static GameObject Panel(string name) => new GameObject(name) { active = false };

	/// <summary>
	/// Every reference the menu reads is filled in before Start is sent, as a scene's references
	/// are set before its scripts start.
	/// </summary>
	static levelnamemanager LevelMenu()
	{
		var menu = Add<levelnamemanager>("levelname");
		menu.gameObject.AddComponent<TextMesh>();
		menu.pic = Add<GUITexture>("pic");
		menu.pic1 = new Texture2D(1, 1);
		menu.pic2 = new Texture2D(1, 1);
		menu.play = new GameObject("play");
		menu.locked = Add<GUITexture>("locked");
		menu.gameObject.SendMessage("Start");
		return menu;
	}

	/// <summary>
	/// A new button is made for each pick. Update is sent after the click so the menu shows the
	/// level that was just chosen.
	/// </summary>
	static void Pick<T>(levelnamemanager menu) where T : Component, new()
	{
		Add<T>("level button").gameObject.SendMessage("OnMouseDown");
		menu.gameObject.SendMessage("Update");
		Console.WriteLine("  level menu: \"{0}\", play shown {1}, locked shown {2}",
			menu.GetComponent<TextMesh>().text, menu.play.active, menu.locked.enabled);
	}

	static void Main()
	{
		Console.WriteLine("First launch, nothing saved:");
		Add<dilkontrol>("dilkontrol").gameObject.SendMessage("Start");
		Console.WriteLine("  dilkontrol asks for scene \"{0}\"", Application.loadedLevelName);

		var english = Add<dilsec>("English");
		english.dil = 2;
		english.gameObject.SendMessage("OnMouseDown");
		Console.WriteLine("  English button: dil saved as {0}, asks for scene \"{1}\"", PlayerPrefs.GetInt("dil"), Application.loadedLevelName);

		Add<option>("option").gameObject.SendMessage("OnMouseDown");
		Console.WriteLine("  option button asks for scene \"{0}\"", Application.loadedLevelName);

		Console.WriteLine("Level menu, saved score {0}:", PlayerPrefs.GetInt("score"));
		var menu = LevelMenu();
		Pick<LevelOneTrigger>(menu);
		Pick<LevelTwoTrigger>(menu);
		Pick<LevelOneTrigger>(menu);
		Add<playlevel>("play").gameObject.SendMessage("OnMouseDown");
		Console.WriteLine("  play asks for scene {0}", Application.loadedLevel);

		Console.WriteLine("Level 1:");
		var car = new GameObject("araba");
		car.AddComponent<Rigidbody>();
		var surus = car.AddComponent<arabaSurus>();
		var wheels = new WheelCollider[4];
		for (int i = 0; i < 4; i++)
			wheels[i] = Add<WheelCollider>("wheel " + i);
		(surus.FLWheel, surus.FRWheel, surus.BLWheel, surus.BRWheel) = (wheels[0], wheels[1], wheels[2], wheels[3]);
		surus.motorses = Add<AudioSource>("motor");
		var finish = car.AddComponent<Finish>();
		finish.audio1 = Add<AudioSource>("finish sound");
		finish.complete = Panel("complete");
		finish.complete.AddComponent<kayit>();
		finish.completeturk = Panel("completeturk");

		var gas = Add<GasZone>("gas");
		// Fire1 stays held for the whole drive. OnMouseOver runs before FixedUpdate in each step,
		// so the gas counts as pressed in that same step.
		Input.heldButtons.Add("Fire1");
		for (int step = 1; step <= 250; step++)
		{
			gas.gameObject.SendMessage("OnMouseOver");
			car.SendMessage("FixedUpdate");
			// The physics' part, plainly: torque speeds each wheel up, brake torque slows it.
			foreach (var wheel in wheels)
				wheel.rpm += (wheel.motorTorque - Math.Sign(wheel.rpm) * wheel.brakeTorque) * Time.deltaTime;
			if (step % 50 == 0)
				Console.WriteLine("  {0:0.0} s with Fire1 held over the gas pedal: {1:0} km/h", step * Time.deltaTime, arabaSurus.currentSpeed);
		}
		// Only a collider tagged "finish" ends the level.
		car.SendMessage("OnTriggerEnter", new GameObject("finish line") { tag = "finish" }.AddComponent<Collider>());
		Console.WriteLine("  finish line: complete panel shown {0}, car kinematic {1}", finish.complete.active, surus.rigidbody.isKinematic);
		// The panel's scripts start once it is shown, as the engine starts them.
		finish.complete.SendMessage("Start");
		Console.WriteLine("  saved score now {0}", PlayerPrefs.GetInt("score"));

		Console.WriteLine("Back in the level menu:");
		// The menu is built again, as it would be when its scene is entered again. This run should
		// now open level two with the score just saved.
		menu = LevelMenu();
		Pick<LevelTwoTrigger>(menu);
		Pick<LevelThreeTrigger>(menu);
	}
}
