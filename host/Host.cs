// A console host that does the engine's part of loading the scenes, on the engine stand-in of stubs/UnityEngine.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Loads a scene by making an object for each of its scripts and one for each object that their public
/// fields name, then passes typed commands on: click NAME, wait SECONDS, show.
/// </summary>
public static class Host
{
  public static readonly Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>
  {
    ["main menu"] = new[] { typeof(mainmenuscript) },
    ["levelchoise"] = new[] { typeof(levelchoice) },
    ["setup"] = new[] { typeof(setupscript) },
    ["authors"] = new[] { typeof(setupscript) },
    ["level 1 descr"] = new[] { typeof(newscrlvl1), typeof(lvl1descr), typeof(lvl1descr1) },
    ["level 2 descr"] = new[] { typeof(newscrlvl1) },
    ["level 1"] = new[] { typeof(mains), typeof(ochkirotate), typeof(quest_rot), typeof(tremble) },
    ["level 2"] = new[] { typeof(lvl2script) },
  };

  // What the scripts ask of their objects; a Light or Animation field adds its own type.
  private static readonly Type[] Parts =
  {
    typeof(Collider), typeof(AudioSource), typeof(TextMesh), typeof(MeshRenderer), typeof(Animator),
    typeof(RectTransform), typeof(UnityEngine.UI.Text),
  };

  public static void Main()
  {
    Start();
    string line;
    while (!Engine.quit && (line = Console.ReadLine()) != null)
      Command(line, Console.Out);
  }

  public static void Start(string scene = "main menu")
  {
    Engine.Boot(Build, scene);
  }

  public static GameObject Find(string name) => Engine.objects.Find(o => o.name == name);

  public static void Command(string line, TextWriter output)
  {
    var words = line.Trim().Split(' ', 2);
    var argument = words.Length > 1 ? words[1].Trim() : "";
    switch (words[0])
    {
      case "click":
        var target = Find(argument);
        if (target == null)
          output.WriteLine("no object named '" + argument + "'");
        else
          Engine.Click(target);
        break;
      case "wait":
        if (!float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
          output.WriteLine("wait takes a number of seconds");
        for (var frames = (int)Math.Round(seconds / Time.deltaTime); frames > 0 && !Engine.quit; frames--)
          Engine.Frame();
        break;
      case "show":
        Show(output);
        break;
      case "":
        break;
      default:
        output.WriteLine("unknown command '" + words[0] + "': click NAME, wait SECONDS or show");
        break;
    }
  }

  private static void Build(string scene)
  {
    foreach (var type in Scenes[scene])
    {
      var script = Place(new GameObject(type.Name)).AddComponent(type);
      foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
      {
        if (field.FieldType != typeof(GameObject) && !field.FieldType.IsSubclassOf(typeof(Component)))
          continue;
        var part = Find(field.Name) ?? Place(new GameObject(field.Name));
        if (field.FieldType == typeof(GameObject))
          field.SetValue(script, part);
        else
          field.SetValue(script, part.GetComponent(field.FieldType) ?? part.AddComponent(field.FieldType));
      }
    }
  }

  // Each object gets a place of its own, two units apart, in front of the main camera.
  private static GameObject Place(GameObject made)
  {
    foreach (var part in Parts)
      made.AddComponent(part);
    var index = Engine.objects.Count;
    made.transform.position = new Vector3(2 * (index % 16) - 16, 2 * (index / 16) - 8, 10);
    return made;
  }

  private static void Show(TextWriter output)
  {
    output.WriteLine("scene: " + Engine.scene);
    foreach (var shown in Engine.objects)
    {
      if (!shown.activeSelf)
        continue;
      var line = shown.name;
      var text = shown.GetComponent<TextMesh>();
      if (text != null && !string.IsNullOrWhiteSpace(text.text))
        line += " \"" + text.text + "\"";
      var light = shown.GetComponent<Light>();
      if (light != null && light.intensity > 0)
        line += " lit " + light.color + " " + light.intensity;
      var renderer = shown.GetComponent<MeshRenderer>();
      if (renderer != null && !renderer.enabled)
        line += " hidden";
      output.WriteLine(line);
    }
    output.WriteLine("sound volume: " + AudioListener.volume);
    output.WriteLine("screen: " + Screen.width + " x " + Screen.height + (Screen.fullScreen ? ", full screen" : ""));
  }
}
