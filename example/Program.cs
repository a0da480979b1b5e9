using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays Unity's part for LibSplinkAdScript: builds what the scene would hold and calls Start; then
/// each input line either names a button field, which clicks that button, or is "OnMethod message",
/// an ad event delivered by name to the Canvas object; after each line txtMessage's text is printed.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Run(Console.In, Console.Out);
	}

	public static void Run(TextReader input, TextWriter output)
	{
		GameObject canvas = new GameObject("Canvas");
		LibSplinkAdScript script = canvas.AddComponent<LibSplinkAdScript>();
		script.txtMessage = new GameObject("txtMessage").AddComponent<Text>();
		List<Button> buttons = new List<Button>();
		foreach (FieldInfo field in typeof(LibSplinkAdScript).GetFields())
		{
			if (field.FieldType == typeof(Button))
			{
				Button button = new GameObject(field.Name).AddComponent<Button>();
				field.SetValue(script, button);
				buttons.Add(button);
			}
		}
		canvas.SendMessage("Start", null);
		string line;
		while ((line = input.ReadLine()) != null)
		{
			Button clicked = buttons.Find(button => button.gameObject.name == line);
			if (clicked != null)
			{
				clicked.onClick.Invoke();
			}
			else
			{
				string[] parts = line.Split(new[] { ' ' }, 2);
				canvas.SendMessage(parts[0], parts.Length > 1 ? parts[1] : "");
			}
			output.WriteLine(script.txtMessage.text);
		}
	}
}
