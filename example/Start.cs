// The start: does the engine's part for the level select screen.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// The first argument, when given, becomes the saved current scene; otherwise it is null.
SceneSelect screen = Host.Open(args.Length > 0 ? args[0] : null);
for (int i = 1; i < args.Length; i++)
{
    // Each further argument is sent as a method name to every component on the screen's object.
    screen.SendMessage(args[i]);
}
// Prints the info text, then every scene name loaded so far.
Console.WriteLine(screen.info.text + " " + string.Join(" ", SceneManager.loaded));

public static class Host {
    public static SceneSelect Open(string nowScene)
    {
        Main.Sington().GetUserData().nowScene = nowScene;
        GameObject screen = new GameObject();
        SceneSelect select = screen.AddComponent<SceneSelect>();
        select.sceneCreator = screen.AddComponent<LevelListMaker>();
        select.info = screen.AddComponent<Text>();
        select.SendMessage("Start");
        return select;
    }
}
