// The start: does the engine's part for UIHomePage. It lays out the menu as the scene would, adds
// UIHomePage to the root and calls its Start, then sends each handler named on the command line
// by name, as the menu's buttons do, and prints the menu's state after each.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class HomeMenu
{
    public readonly UIHomePage page;
    public readonly Dictionary<string, GameObject> parts = new Dictionary<string, GameObject>();

    public HomeMenu()
    {
        var root = new GameObject("menu");
        foreach (var name in new[] { "devlog", "list", "home", "btn_home", "btn_mode", "music", "game" })
        {
            var part = parts[name] = new GameObject(name);
            part.transform.parent = (name.StartsWith("btn_") ? parts["home"] : root).transform;
            if (name != "home" && name != "music" && name != "game")
            {
                part.AddComponent<SpringPosition>().enabled = false; // slides in
                part.AddComponent<SpringPosition>().enabled = false; // slides out
            }
        }
        parts["game"].SetActive(false);
        var version = new GameObject("version");
        version.AddComponent<GUIText>();
        page = root.AddComponent<UIHomePage>();
        page.version = version.transform;
        Send("Start");
    }

    // As the engine's SendMessage: a method of that name with no parameters, private or not.
    public void Send(string handler)
    {
        var method = typeof(UIHomePage).GetMethod(handler,
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
        if (method == null) Console.WriteLine("SendMessage " + handler + " has no receiver!");
        else method.Invoke(page, null);
    }

    static void Main(string[] handlers)
    {
        var menu = new HomeMenu();
        foreach (var handler in handlers)
        {
            Console.WriteLine("> " + handler);
            menu.Send(handler);
            foreach (var part in menu.parts.Values)
                Console.WriteLine("  " + part.name + (part.activeSelf ? " shown" : " hidden")
                    + string.Concat(part.GetComponents<SpringPosition>().Select((spring, i) => ", spring " + i + (spring.enabled ? " on" : " off"))));
            Console.WriteLine("  version: " + menu.page.version.guiText.text);
        }
    }
}
