using System.Collections.Generic;
using System.Linq;
using UnityEngine;
/// <summary>
/// The level scene as the scene file would hold it, built in code. Art is left out: objects carry
/// names only.
/// </summary>
public static class ExampleScene
{
    /// <summary>
    /// Stores level under "LevelSelected", as the level menu does, builds a fresh scene and lets the
    /// engine wake its manager. The engine's clock is not moved on.
    /// </summary>
    public static TempGameManager Load(int level)
    {
        PlayerPrefs.SetInt("LevelSelected", level);
        TempGameManager manager = Build();
        manager.gameObject.SetActive(true);
        return manager;
    }

    /// <summary>
    /// The scene's objects with TempGameManager's fields set. The manager's object is inactive, so
    /// Awake has not run yet.
    /// </summary>
    public static TempGameManager Build()
    {
        var managerObj = new GameObject("GameManager");
        managerObj.SetActive(false);
        TempGameManager manager = managerObj.AddComponent<TempGameManager>();

        manager.Control = Child("Control", new GameObject("PlayerParent"));
        manager.Control.transform.localPosition = new Vector3(0, 0, -10);
        manager.cameraObj = Child("CameraRig", new GameObject("CameraParent"));
        manager.MainCameraObj = Child("MainCamera", manager.cameraObj);
        manager.MainCameraObj.AddComponent<Camera>().farClipPlane = 1000f;

        for (int i = 1; i <= 16; i++)
        {
            typeof(TempGameManager).GetField("Level_" + i).SetValue(manager, new GameObject("Level_" + i));
        }
        manager.Player_Positions_AcordToLevel = Enumerable.Range(0, 15).Select(i => new Vector3(i, 0, 0)).ToArray();
        manager.Skybox_According_To_Level = Enumerable.Range(0, 3).Select(i => new Material { name = "Sky" + i }).ToArray();

        manager.Env1 = Environment("Env1");
        manager.Env2 = Environment("Env2");
        manager.Env3 = Environment("Env3");
        manager.Env2Parent = Child("Env2Parent", manager.Env2);
        manager.Env3Parent = Child("Env3Parent", manager.Env3);
        manager.InstantiateEnv2 = Prefab("InstantiateEnv2");
        manager.InstantiateEnv3 = Prefab("InstantiateEnv3");
        return manager;
    }

    /// <summary>
    /// Level_1 to Level_16, in order.
    /// </summary>
    public static GameObject[] Levels(TempGameManager manager)
    {
        return Enumerable.Range(1, 16)
            .Select(i => (GameObject)typeof(TempGameManager).GetField("Level_" + i).GetValue(manager))
            .ToArray();
    }

    /// <summary>
    /// obj and every object below it, inactive ones too.
    /// </summary>
    public static IEnumerable<GameObject> Below(GameObject obj)
    {
        yield return obj;
        for (int i = 0; i < obj.transform.childCount; i++)
        {
            foreach (GameObject child in Below(obj.transform.GetChild(i).gameObject))
            {
                yield return child;
            }
        }
    }

    private static GameObject Child(string name, GameObject parent)
    {
        var child = new GameObject(name);
        child.transform.parent = parent.transform;
        return child;
    }

    /// <summary>
    /// An inactive environment with one child that carries a MeshCollider and one that carries none.
    /// </summary>
    private static GameObject Environment(string name)
    {
        var env = new GameObject(name);
        env.SetActive(false);
        Child(name + "_Ground", env).AddComponent<MeshCollider>();
        Child(name + "_Light", env);
        return env;
    }

    private static GameObject Prefab(string name)
    {
        var prefab = new GameObject(name);
        Child(name + "_Ground", prefab).AddComponent<MeshCollider>();
        return prefab;
    }
}
