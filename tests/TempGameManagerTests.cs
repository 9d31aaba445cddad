/*
 * Each test loads a new scene through ExampleScene.Load, then checks the manager's fields and the
 * engine's statics against what a level is expected to set. PlayerPrefs, the ad count, the skybox
 * and the clock are never reset between tests, so each test either sets what it reads first or
 * compares against a baseline taken at its start.
 */
using System.Linq;
using UnityEngine;
using Xunit;
/// <summary>
/// The jobs of TempGameManager, each through the example's scene as the engine loads it. The
/// engine's statics are shared, so the tests stand in one class, which xunit runs one at a time.
/// </summary>
public class TempGameManagerTests
{
    /// <summary>
    /// The columns are the level, the environment expected active (1 to 3), the index into the 15
    /// start positions, and the sky index, which is env minus one in every row. Levels 3 and 8
    /// share position 2, as do levels 4 and 10.
    /// </summary>
    [Theory]
    [InlineData(1, 1, 0, 0)]
    [InlineData(2, 1, 1, 0)]
    [InlineData(3, 2, 2, 1)]
    [InlineData(4, 3, 3, 2)]
    [InlineData(5, 1, 4, 0)]
    [InlineData(6, 2, 5, 1)]
    [InlineData(7, 3, 6, 2)]
    [InlineData(8, 2, 2, 1)]
    [InlineData(9, 1, 8, 0)]
    [InlineData(10, 3, 3, 2)]
    [InlineData(11, 2, 10, 1)]
    [InlineData(12, 1, 11, 0)]
    [InlineData(13, 3, 12, 2)]
    [InlineData(14, 2, 13, 1)]
    [InlineData(15, 1, 1, 0)]
    [InlineData(16, 3, 14, 2)]
    public void LevelSetsUpItsEnvironmentLevelObjectStartAndSky(int level, int env, int position, int sky)
    {
        // Cleared first so that the final check of 80 proves this load wrote it.
        EnemyAI.ActiveRange = 0f;
        TempGameManager manager = ExampleScene.Load(level);

        GameObject[] envs = { manager.Env1, manager.Env2, manager.Env3 };
        Assert.Equal(new[] { env == 1, env == 2, env == 3 }, envs.Select(obj => obj.activeInHierarchy));
        // Only the chosen environment gets a copy of its prefab, and Env1 has no copy parent.
        Assert.Equal(env == 2 ? 1 : 0, manager.Env2Parent.transform.childCount);
        Assert.Equal(env == 3 ? 1 : 0, manager.Env3Parent.transform.childCount);
        // Exactly one of Level_1 to Level_16 stays active, the one matching level.
        Assert.Equal(Enumerable.Range(1, 16).Select(n => n == level),
            ExampleScene.Levels(manager).Select(obj => obj.activeInHierarchy));
        Assert.Null(manager.Control.transform.parent);
        Assert.Null(manager.cameraObj.transform.parent);
        // Vector3 has no equality override, so Equal compares its three fields.
        Assert.Equal(manager.Player_Positions_AcordToLevel[position], manager.Control.transform.localPosition);
        Assert.Same(manager.Skybox_According_To_Level[sky], RenderSettings.skybox);
        Assert.Equal(80f, EnemyAI.ActiveRange);
    }

    [Fact]
    public void OnlyLevelTwoShortensTheCameraFarClipPlane()
    {
        // Build alone leaves the manager inactive and unwoken, so this reads the camera's built
        // value, 1000.
        float built = ExampleScene.Build().MainCameraObj.GetComponent<Camera>().farClipPlane;

        Assert.Equal(60f, ExampleScene.Load(2).MainCameraObj.GetComponent<Camera>().farClipPlane);
        Assert.Equal(built, ExampleScene.Load(5).MainCameraObj.GetComponent<Camera>().farClipPlane);
    }

    [Fact]
    public void LevelOutsideOneToSixteenLeavesTheSceneAsBuilt()
    {
        var sky = new Material { name = "EarlierSky" };
        RenderSettings.skybox = sky;
        EnemyAI.ActiveRange = 5f;
        // A second scene whose manager never wakes, kept for comparing parent name and position
        // against the loaded one.
        TempGameManager built = ExampleScene.Build();

        TempGameManager manager = ExampleScene.Load(0);

        Assert.DoesNotContain(new[] { manager.Env1, manager.Env2, manager.Env3 }, obj => obj.activeInHierarchy);
        Assert.Equal(0, manager.Env2Parent.transform.childCount + manager.Env3Parent.transform.childCount);
        Assert.All(ExampleScene.Levels(manager), obj => Assert.True(obj.activeInHierarchy));
        // Each Build makes new objects, so parents are compared by name: both should still be
        // PlayerParent at (0, 0, -10).
        Assert.Equal(built.Control.transform.parent.gameObject.name, manager.Control.transform.parent.gameObject.name);
        Assert.Equal(built.Control.transform.localPosition, manager.Control.transform.localPosition);
        Assert.NotNull(manager.cameraObj.transform.parent);
        Assert.Same(sky, RenderSettings.skybox);
        Assert.Equal(5f, EnemyAI.ActiveRange);
    }

    [Fact]
    public void InterstitialReadiedOnOneLoadIsShownOnTheNext()
    {
        PlayerPrefs.SetInt("RemoveAds", 0);
        AdmobAd ads = AdmobAd.Instance();
        // Uses up any interstitial that an earlier test left ready, as a first visit has none.
        ads.ShowInterstitialAd();
        int shown = ads.InterstitialsShown;

        ExampleScene.Load(1);
        // A first load with no ready interstitial shows none, and the test expects it to ready one
        // for the next load.
        Assert.Equal(shown, ads.InterstitialsShown);

        ExampleScene.Load(1);
        Assert.Equal(shown + 1, ads.InterstitialsShown);
    }

    [Fact]
    public void RemoveAdsBoughtShowsAndReadiesNoInterstitial()
    {
        AdmobAd ads = AdmobAd.Instance();
        ads.LoadInterstitialAd();
        int shown = ads.InterstitialsShown;
        PlayerPrefs.SetInt("RemoveAds", 1);
        try
        {
            ExampleScene.Load(1);
            Assert.Equal(shown, ads.InterstitialsShown);

            // The ready one is used up here; had the next load readied another, the second call
            // would show it.
            ads.ShowInterstitialAd();
            ExampleScene.Load(1);
            ads.ShowInterstitialAd();
            Assert.Equal(shown + 1, ads.InterstitialsShown);
        }
        finally
        {
            // Restored in finally because PlayerPrefs outlives the test, and a failed assert would
            // otherwise leave ads off for later tests.
            PlayerPrefs.SetInt("RemoveAds", 0);
        }
    }

    [Fact]
    public void EachLoadResetsTheGlobalState()
    {
        // Non-default values, so each assertion below can only pass if the load reset them.
        Application.targetFrameRate = 60;
        AudioListener.volume = 0f;
        TempGameManager.CutsceneOver = true;
        TutorialHandling.Instance = new GameObject("Tutorial").AddComponent<TutorialHandling>();

        // Level 0 takes no level branch, so what is checked here is done for every level.
        TempGameManager manager = ExampleScene.Load(0);

        Assert.Equal(30, Application.targetFrameRate);
        Assert.Equal(1f, AudioListener.volume);
        Assert.False(TempGameManager.CutsceneOver);
        Assert.Null(TutorialHandling.Instance);
        Assert.Same(manager, TempGameManager.Instance);
    }

    [Fact]
    public void MeshCollidersOfTheActiveEnvironmentTurnStaticAfterThreeSeconds()
    {
        // Level 3 uses environment 2, so a copy of InstantiateEnv2 sits under Env2Parent.
        TempGameManager manager = ExampleScene.Load(3);
        GameObject[] envObjects = new[] { manager.Env1, manager.Env2, manager.Env3 }
            .SelectMany(ExampleScene.Below).ToArray();

        // Delays count from the clock's time at Load, so these steps hold however far earlier
        // tests moved it.
        Time.Advance(2.9f);
        Assert.DoesNotContain(envObjects, obj => obj.isStatic);

        Time.Advance(0.2f);
        Assert.All(envObjects, obj =>
            Assert.Equal(obj.activeInHierarchy && obj.GetComponent<MeshCollider>() != null, obj.isStatic));
        // The copy's root is named InstantiateEnv2(Clone), but its child keeps the name
        // InstantiateEnv2_Ground, so this shows that copies are marked as well.
        Assert.Contains(envObjects, obj => obj.name == "InstantiateEnv2_Ground" && obj.isStatic);
    }
}
