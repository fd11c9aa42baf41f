// An example host: it plays the Unity player's part for the game's scripts on the stand-in engine.
using System;
using UnityEngine;

public class Program
{
	// Builds a scene, menu [saved level], back or move, and starts its script.
	public static MonoBehaviour Load(params string[] args){
		Physics.colliders.Clear();
		MonoBehaviour script = new movimento();
		script.transform.position = new Vector3(0, -3, 0);
		if(args[0] == "menu"){
			script = new MultiStart { levelToLoad1 = "Livello1", levelToLoad2 = "Livello2", levelToLoad3 = "Livello3",
				levelToLoad4 = "Livello4", levelToLoad5 = "Livello5", levelToLoad6 = "Livello6", levelinfo = "Info", livindietro = "Titolo" };
			string[] names = {"Gioca1", "Gioca2", "Gioca3", "Gioca4", "Gioca5", "Gioca6", "info", "Indietro"};
			for(int n = 0; n < names.Length; n++){
				AddButton(names[n], n % 4 * 2 - 3, n < 4 ? 1 : -1);
			}
			// Saved progress, else 0 as on a first run.
			PlayerPrefs.SetInt("Livello", args.Length > 1 ? int.Parse(args[1]) : 0);
		}else if(args[0] == "back"){
			script = new back { levelToLoad1 = "Menu" };
			AddButton("Indietro", 0, 0);
		}
		script.SendMessage("Start");
		return script;
	}

	static void AddButton(string name, float x, float y){
		GameObject item = new GameObject { name = name };
		item.transform.position = new Vector3(x, y, 0);
		Physics.colliders.Add(new Collider { gameObject = item });
	}

	// One frame: a touch ending at pixel (a, b), or the Horizontal axis a for b seconds.
	public static void Frame(MonoBehaviour script, float a, float b){
		Input.axes["Horizontal"] = a;
		Time.deltaTime = b;
		Input.touches = new[]{ new Touch { phase = TouchPhase.Ended, position = new Vector2 { x = a, y = b } } };
		script.SendMessage("Update");
	}

	public static void Main(string[] args){
		MonoBehaviour script = Load(args);
		string line;
		while((line = Console.ReadLine()) != null){
			string[] ab = line.Split(' ');
			Frame(script, float.Parse(ab[0]), float.Parse(ab[1]));
			if(script is movimento){
				Console.WriteLine(script.transform.position.x + " " + script.transform.position.y);
			}
		}
	}
}
