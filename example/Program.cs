/*
 * Each argument gets a new scene, but PlayerPrefs, the engine clock, pending Invokes, global
 * settings and the ad count carry over, so later levels' output can reflect earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// Does the engine's part for each level number given: loads the level scene as the level menu
// would, moves the engine's clock on past the delayed static pass, and prints what the scene holds.
foreach (string arg in args)
{
    Console.WriteLine("level " + arg);
    // int.Parse throws on a non-numeric argument, which ends the run before the remaining levels.
    TempGameManager manager = ExampleScene.Load(int.Parse(arg));
    // Invokes queued during Load fall due at the clock's time then plus their delay, and Advance
    // runs each one due by the new time, so 3.5 seconds clears a 3-second delay.
    Time.Advance(3.5f);

    GameObject[] envs = { manager.Env1, manager.Env2, manager.Env3 };
    // activeInHierarchy also checks parents, so an environment counts only if it and every parent
    // are active.
    Console.WriteLine("environments active: " + Names(envs.Where(env => env.activeInHierarchy)));
    Console.WriteLine("copies under Env2Parent: " + Names(Children(manager.Env2Parent))
        + "; under Env3Parent: " + Names(Children(manager.Env3Parent)));
    Console.WriteLine("levels active: " + Names(ExampleScene.Levels(manager).Where(level => level.activeInHierarchy)));
    Console.WriteLine("player: parent " + ParentName(manager.Control) + ", position " + manager.Control.transform.localPosition);
    Console.WriteLine("camera: parent " + ParentName(manager.cameraObj));
    Console.WriteLine("sky: " + RenderSettings.skybox?.name);
    Console.WriteLine("far clip plane: " + manager.MainCameraObj.GetComponent<Camera>().farClipPlane);
    Console.WriteLine("EnemyAI.ActiveRange: " + EnemyAI.ActiveRange);
    Console.WriteLine("target frame rate: " + Application.targetFrameRate);
    Console.WriteLine("volume: " + AudioListener.volume);
    Console.WriteLine("CutsceneOver: " + TempGameManager.CutsceneOver);
    Console.WriteLine("TutorialHandling.Instance is null: " + (TutorialHandling.Instance == null));
    Console.WriteLine("TempGameManager.Instance is this scene's manager: " + (TempGameManager.Instance == manager));
    Console.WriteLine("interstitials shown: " + AdmobAd.Instance().InterstitialsShown);
    // Below includes inactive objects, so static flags on the unused environments would show here
    // too.
    Console.WriteLine("static: " + Names(envs.SelectMany(ExampleScene.Below).Where(obj => obj.isStatic)));
    Console.WriteLine();
}

static string Names(IEnumerable<GameObject> objects)
{
    string names = string.Join(", ", objects.Select(obj => obj.name));
    // An empty sequence joins to an empty string, which is printed as none.
    return names == "" ? "none" : names;
}

static IEnumerable<GameObject> Children(GameObject obj)
{
    return Enumerable.Range(0, obj.transform.childCount).Select(i => obj.transform.GetChild(i).gameObject);
}

static string ParentName(GameObject obj)
{
    return obj.transform.parent == null ? "none" : obj.transform.parent.gameObject.name;
}
