// Stand-in for GTA IV and ScriptHookDotNet, and the game's start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
namespace GTA {
public class Script {
	static Dictionary<Keys, Action> bindings = new Dictionary<Keys, Action>();
	public void BindKey(Keys key, Action method) { bindings[key] = method; }
	static void Main(string[] keys) {
		new GravityScript();
		foreach (string key in keys)
			if (bindings.TryGetValue((Keys)Enum.Parse(typeof(Keys), key), out Action method)) method();
	}
}
public class SettingsFile {
	string path;
	string[] lines = {};
	public static SettingsFile Open(string path) { return new SettingsFile { path = path.Replace('\\', '/') }; }
	public void Load() { if (File.Exists(path)) lines = File.ReadAllLines(path); }
	public Keys GetValueKey(string name, string section, Keys defaultValue) {
		string current = null;
		foreach (string line in lines) {
			string[] pair = line.Trim().Split('=');
			if (pair[0].StartsWith("[")) current = pair[0].Trim('[', ']');
			else if (current == section && pair[0] == name) return (Keys)Enum.Parse(typeof(Keys), pair[1]);
		}
		return defaultValue;
	}
}
public static class Game {
	public static string InstallFolder = ".";
	/// <summary>
	/// This stub writes the text to the console, whereas ScriptHookDotNet shows it as a message on
	/// the game screen.
	/// </summary>
	public static void DisplayText(string text) { Console.WriteLine(text); }
}
public static class World { public static bool GravityEnabled = true; }
public class Player { public static object Character; }
}
