// Stand-in for the Unity player at the game's start: it builds the first scene's objects (the
// GlobalGenerator object with its Camera and UI_logo children, the UI root with UIManager, its UI
// camera and the layers UIManager.InitUI looks up, MovieRoot with the movie player), points the
// engine stand-in at the shipped data and runs the player loop. Run as a program, it also starts the
// game-server stand-in on the login port. Everything after that is the game's own code. Not the engine.
using System;
using System.IO;
using System.Threading;
using SimpleFramework;
using SimpleFramework.Manager;
using UnityEngine;
using UnityEngine.StandIn;

public static class Player
{
    /// <summary>The shipped data folder (001_Assets), found upwards from the program's folder.</summary>
    public static string DataRoot()
    {
        DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
        while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "001_Assets", "StreamingAssets")))
        {
            dir = dir.Parent;
        }
        if (dir == null)
        {
            throw new DirectoryNotFoundException("001_Assets/StreamingAssets not found above " + AppDomain.CurrentDomain.BaseDirectory);
        }
        return Path.Combine(dir.FullName, "001_Assets");
    }

    /// <summary>The package's data and the start texts as the engine reads them.</summary>
    public static void UseShippedData()
    {
        Settings.StreamingAssetsPath = Path.Combine(DataRoot(), "StreamingAssets");
        Settings.ResourcesPath = Path.Combine(DataRoot(), "Resources");
    }

    /// <summary>The first scene's objects; returns the GlobalGenerator object.</summary>
    public static GameObject BuildStartScene()
    {
        GameObject start = new GameObject("GlobalGenerator");
        GameObject camera = new GameObject("Camera");
        camera.AddComponent<Camera>();
        camera.transform.SetParent(start.transform);
        camera.SetActive(false);
        new GameObject("UI_logo").transform.SetParent(start.transform);
        start.AddComponent<GlobalGenerator>();

        // The UI root with its manager: GlobalGenerator loads through UIManager before GameFacade
        // starts, and the interface lives on through the game's scenes.
        GameObject uiRoot = new GameObject("UIRoot");
        uiRoot.AddComponent<UIRoot>();
        uiRoot.AddComponent<UIManager>();
        GameObject uiCamera = new GameObject("Camera");
        uiCamera.AddComponent<Camera>();
        uiCamera.transform.SetParent(uiRoot.transform);
        foreach (string layer in new[] { "HP_Parent", "MessBox_Parent", "Damage_Parent", "Tip_Parent", "Title_Parent", "UI_Parent",
            "Name_Parent", "Chat_Parent", "ScreenEffect_Parent", "Load_Parent", "Share_Parent" })
        {
            new GameObject(layer).transform.SetParent(uiRoot.transform);
        }
        UnityEngine.Object.DontDestroyOnLoad(uiRoot);

        GameObject movieRoot = new GameObject("MovieRoot");
        movieRoot.AddComponent<MedaiPlayerSample>().scrMedia = movieRoot.AddComponent<MediaPlayerCtrl>();
        return start;
    }

    /// <summary>Runs the game at 30 frames a second; "--seconds N" stops it after N seconds.</summary>
    public static void Main(string[] args)
    {
        float seconds = args.Length > 1 && args[0] == "--seconds" ? float.Parse(args[1]) : float.PositiveInfinity;
        UseShippedData();
        new StandIn.GameServer(LoginManager.LoginServerPort).Start();
        Debug.Log("Data: " + Settings.StreamingAssetsPath + ", persistent: " + Settings.PersistentDataPath);
        BuildStartScene();
        const float frame = 1f / 30f;
        while (!PlayerLoop.QuitRequested && Time.time < seconds)
        {
            DateTime begin = DateTime.UtcNow;
            PlayerLoop.Step(frame);
            int rest = (int)(frame * 1000 - (DateTime.UtcNow - begin).TotalMilliseconds);
            if (rest > 0)
            {
                Thread.Sleep(rest);
            }
        }
        // The player's process ends with its loop, whatever connection threads the game still runs.
        Environment.Exit(0);
    }
}
