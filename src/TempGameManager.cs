/*
 * Sets up the gameplay scene once at startup, based on the saved integer preference
 * "LevelSelected", which is expected to be 1 to 16. Awake picks one of three environments: Env1 is
 * simply enabled, while Env2 and Env3 first get a fresh clone of their prefab. It then calls
 * ActivateLevel to enable the one matching Level_N object, detaches the camera and the Control
 * root, places Control, and applies a skybox tied to the environment. Three seconds later, a
 * delayed call to the parameterless TurnToStatic flags mesh-collider objects in the active
 * environments as static. The class also resets static state shared with other classes: its own
 * Instance and CutsceneOver, TutorialHandling.Instance and EnemyAI.ActiveRange.
 */
using UnityEngine;
/// <summary>
/// This Is Main Controller Of the Game
/// </summary>
public class TempGameManager : MonoBehaviour
{

    /// <summary>
    /// Root object that Awake unparents and then places at the per-level spawn point from
    /// Player_Positions_AcordToLevel.
    /// </summary>
    public GameObject Control;
    /// <summary>
    /// Unparented in every level branch of Awake, so it keeps its world pose but no longer follows
    /// its former parent.
    /// </summary>
    public GameObject cameraObj;
    /// <summary>
    /// Only read in level 2, where the Camera component on this object gets a far clip plane of 60.
    /// </summary>
    public GameObject MainCameraObj;
    public Vector3 Pos;
    /// <summary>
    /// Level_1 to Level_16 are switched by ActivateLevel so that only the one matching
    /// "LevelSelected" stays active. Every branch touches all sixteen, so each field must be
    /// assigned before any valid level can load.
    /// </summary>
    public GameObject Level_1;
    public GameObject Level_2;
    public GameObject Level_3;
    public GameObject Level_4;
    public GameObject Level_5;
    public GameObject Level_6;
    public GameObject Level_7;
    public GameObject Level_8;
    public GameObject Level_9;
    public GameObject Level_10;
    public GameObject Level_11;
    public GameObject Level_12;
    public GameObject Level_13;
    public GameObject Level_14;
    public GameObject Level_15;
    public GameObject Level_16;

    public GameObject[] PlayerControls;
    /// <summary>
    /// Indexed by Awake with a fixed index per level, usually level minus one. The highest index
    /// used is 14 (level 16), so the array needs at least 15 entries.
    /// </summary>
    public Vector3[] Player_Positions_AcordToLevel;
    /// <summary>
    /// Indexed by environment rather than by level: 0 for Env1 levels, 1 for Env2 levels and 2 for
    /// Env3 levels. It therefore needs at least three materials.
    /// </summary>
    public Material[] Skybox_According_To_Level;
    /// <summary>
    /// Scene environment roots. Awake enables exactly one of them for a valid level, and the
    /// delayed TurnToStatic only walks those that are active in the hierarchy at that moment.
    /// </summary>
    public GameObject Env1;
    public GameObject Env2;
    public GameObject Env3;
    /// <summary>
    /// Prefabs that are cloned into the scene. The Env2 and Env3 clones are made in Awake just
    /// before their environment root is enabled.
    /// </summary>
    public GameObject InstantiateEnv1;
    public GameObject InstantiateEnv2;
    public GameObject InstantiateEnv3;

    /// <summary>
    /// Parents that receive the Env2 and Env3 clones. The clones are attached here, not to Env2 or
    /// Env3 directly.
    /// </summary>
    public GameObject Env2Parent;
    public GameObject Env3Parent;

    /// <summary>
    /// Static, so it keeps its value across scene loads within one run. For that reason Awake sets
    /// it back to false every time this scene starts.
    /// </summary>
    public static bool CutsceneOver;
    public bool WheelDust;

    /// <summary>
    /// Flags as static every GameObject in obj's hierarchy that carries a MeshCollider, obj itself
    /// included. Objects without a MeshCollider are left unchanged, even when they are children of
    /// one that has it.
    /// </summary>
    private void TurnToStatic(GameObject obj)
    {

        // The default overload only returns components on active objects. Anything inactive when
        // the delayed call runs is skipped, and it stays non-static unless this method is called
        // again.
        var meshColliders = obj.GetComponentsInChildren<MeshCollider>();
        for (int i = 0; i < meshColliders.Length; i++)
        {
            // Each collider's own GameObject is flagged, not its parent. A child holding two
            // MeshColliders is simply set twice.
            meshColliders[i].transform.gameObject.isStatic = true;
        }
    }

    /// <summary>
    /// Awake reaches this overload by name through Invoke with a 3 second delay. Renaming it would
    /// not be caught by the compiler, and the delayed call would then no longer run.
    /// </summary>
    private void TurnToStatic()
    {
        // activeInHierarchy, rather than activeSelf, also reflects the parents. An environment
        // enabled under a disabled parent is therefore skipped.
        if (Env1.gameObject.activeInHierarchy == true)
        {
            TurnToStatic(Env1);
        }

        if (Env2.gameObject.activeInHierarchy == true)
        {
            TurnToStatic(Env2);
        }
        if (Env3.gameObject.activeInHierarchy == true)
        {
            TurnToStatic(Env3);
        }
    }

    /// <summary>
    /// Runs before Start of this object. Each call reads "LevelSelected" again. When the key is
    /// missing, GetInt returns 0, which matches no branch, so no environment, level, spawn or
    /// skybox is set and TurnToStatic is never scheduled.
    /// </summary>
    void Awake()
    {
        // Assigned before anything else so that code reached from the calls below already finds
        // this object through the static field.
        Instance = this;
        // Reset on each scene start because static fields are not cleared when a scene reloads.
        CutsceneOver = false;

        // Interstitials are skipped only when the stored flag is exactly 1. A missing key reads as
        // 0, so ads do run in that case.
        if (PlayerPrefs.GetInt("RemoveAds") != 1)
        {
            // The current interstitial is shown first and the next one is requested right after,
            // so the load is for a later display.
            AdmobAd.Instance().ShowInterstitialAd();
            AdmobAd.Instance().LoadInterstitialAd();
        }

        // Caps rendering at 30 frames per second for the whole application, not just this scene,
        // until something else changes it.
        Application.targetFrameRate = 30;
        AudioListener.volume = 1f;
        // Static, so it would otherwise keep a reference from an earlier scene. It stays null
        // until something assigns it again.
        TutorialHandling.Instance = null;
        Instance = this;


        // Each branch repeats the same sequence: enable an environment, schedule TurnToStatic,
        // call ActivateLevel, detach the camera and Control, set the spawn point and skybox, and
        // set the enemy range. Only the environment and the array indices differ between branches.
        if (PlayerPrefs.GetInt("LevelSelected") == 1)
        {
            // Env1 levels (1, 2, 5, 9, 12 and 15) enable the scene copy only. No prefab is cloned
            // for them.
            Env1.gameObject.SetActive(true);
            // The 3 second delay lets the objects enabled in this frame, and the clones made for
            // Env2 and Env3, exist and be active before their colliders are scanned.
            Invoke("TurnToStatic", 3f);

            // Called after the environment is enabled but before the player is placed. The order
            // of these steps only matters if the Level objects react to their activation in
            // OnEnable.
            ActivateLevel();

            // With no parent, the object keeps its current world position and stops following
            // whatever it was attached to.
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            // Control has just been unparented, so its localPosition equals its world position.
            // The array values therefore act as world coordinates; for level 1 that is entry 0.
            Control.transform.localPosition = Player_Positions_AcordToLevel[0];
            // Level 1 is an Env1 level, so it uses skybox 0.
            RenderSettings.skybox = Skybox_According_To_Level[0];
            
            // Static value shared with EnemyAI. Every level branch here sets the same 80, so it
            // only differs from that when some other code changes it.
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 2)
        {
            // Level 2 is the only branch that changes the clip distance. Every other level keeps
            // the value saved on the camera in the scene.
            MainCameraObj.GetComponent<Camera>().farClipPlane = 60f;
            Env1.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);

            ActivateLevel();

            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[1];
            RenderSettings.skybox = Skybox_According_To_Level[0];

            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 3)
        {
            // The clone is made before Env2 is enabled, so it exists in time for the delayed
            // TurnToStatic. That scan only reaches it if Env2Parent lies under Env2.
            Env2Instantiation();
            Env2.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);

            ActivateLevel();
            
            cameraObj.transform.parent = null;
           Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[2];
            RenderSettings.skybox = Skybox_According_To_Level[1];
            
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 4)
        {
            // Same order as for Env2: clone the prefab under Env3Parent, then enable Env3. Env3
            // levels are 4, 7, 10, 13 and 16, and all of them use skybox 2.
            Env3Instantiation();
            Env3.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);

            ActivateLevel();

            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[3];
            RenderSettings.skybox = Skybox_According_To_Level[2];
            
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 5)
        {
            Env1.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);

            ActivateLevel();

            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[4];
            RenderSettings.skybox = Skybox_According_To_Level[0];
            
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 6)
        {
            Env2Instantiation();
            Env2.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);

            ActivateLevel();

            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[5];
            RenderSettings.skybox = Skybox_According_To_Level[1];
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 7)
        {
            Env3Instantiation();
            Env3.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);

            ActivateLevel();
            
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[6];
            RenderSettings.skybox = Skybox_According_To_Level[2];
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 8)
        {
            Env2Instantiation();
            Env2.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);

            ActivateLevel();

            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            // Level 8 reads spawn entry 2, the same entry level 3 uses. Entry 7 is not read by any
            // level in this method.
            Control.transform.localPosition = Player_Positions_AcordToLevel[2];
            RenderSettings.skybox = Skybox_According_To_Level[1];
            
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 9)
        {
            Env1.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);

            ActivateLevel();

            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[8];
            RenderSettings.skybox = Skybox_According_To_Level[0];
            
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 10)
        {
            Env3Instantiation();
            Env3.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);

            ActivateLevel();

            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            // Level 10 reads spawn entry 3, shared with level 4. Entry 9 is not read here.
            Control.transform.localPosition = Player_Positions_AcordToLevel[3];
            RenderSettings.skybox = Skybox_According_To_Level[2];
            EnemyAI.ActiveRange = 80f;
            // Awake has already set the volume to 1 before this point. This branch sets it to the
            // same value again.
            AudioListener.volume = 1f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 11)
        {
            Env2Instantiation();
            Env2.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);

            ActivateLevel();

            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[10];
            RenderSettings.skybox = Skybox_According_To_Level[1];
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 12)
        {
            Env1.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);

            ActivateLevel();

            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[11];
            RenderSettings.skybox = Skybox_According_To_Level[0];

            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 13)
        {
            Env3Instantiation();
            Env3.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);

            ActivateLevel();
            
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[12];
            RenderSettings.skybox = Skybox_According_To_Level[2];
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 14)
        {
            Env2Instantiation();
            Env2.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);

            ActivateLevel();

            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[13];
            RenderSettings.skybox = Skybox_According_To_Level[1];
            
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 15)
        {
            Env1.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);

            ActivateLevel();

            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            // Level 15 reads spawn entry 1, shared with level 2, although unlike level 2 it leaves
            // the camera clip plane unchanged.
            Control.transform.localPosition = Player_Positions_AcordToLevel[1];
            RenderSettings.skybox = Skybox_According_To_Level[0];
            
            EnemyAI.ActiveRange = 80f;
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 16)
        {
            Env3Instantiation();
            Env3.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3f);

            ActivateLevel();
            
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            // Level 16 reads entry 14, the highest index used in Awake. A shorter array makes this
            // line throw IndexOutOfRangeException, and the skybox and enemy range lines after it
            // are never reached.
            Control.transform.localPosition = Player_Positions_AcordToLevel[14];
            RenderSettings.skybox = Skybox_According_To_Level[2];
            
            EnemyAI.ActiveRange = 80f;
        }
    }

    /// <summary>
    /// Clones InstantiateEnv1 under Env1 and resets the clone's local transform, the same way the
    /// Env2 and Env3 versions do. No branch of Awake calls this method; Env1 levels use the scene
    /// copy directly.
    /// </summary>
    void Env1Instantiation()
    {
        GameObject newEnv = Instantiate(InstantiateEnv1, Vector3.zero, transform.rotation);
        newEnv.transform.parent = Env1.transform;
        // Assigning transform.parent keeps the clone's world pose, so its local values are set
        // explicitly afterwards. For example, with the parent at (10, 0, 5) and scale 2, the clone
        // first gets local position (-5, 0, -2.5); after this reset it sits at (10, 0, 5) with the
        // parent's rotation and scale.
        newEnv.transform.localPosition = Vector3.zero;
        newEnv.transform.localEulerAngles = Vector3.zero;
        newEnv.transform.localScale = Vector3.one;
    }
    /// <summary>
    /// Called from the Env2 branches of Awake. Each call adds another clone, so calling it twice in
    /// one scene leaves two copies under Env2Parent.
    /// </summary>
    void Env2Instantiation()
    {
        GameObject newEnv = Instantiate(InstantiateEnv2, Vector3.zero, transform.rotation);
        newEnv.transform.parent = Env2Parent.transform;
        newEnv.transform.localPosition = Vector3.zero;
        newEnv.transform.localEulerAngles = Vector3.zero;
        newEnv.transform.localScale = Vector3.one;
    }
    /// <summary>
    /// Mirrors Env2Instantiation for InstantiateEnv3 under Env3Parent. The rotation passed to
    /// Instantiate is overwritten by the local reset below, so the clone ends up aligned with its
    /// parent.
    /// </summary>
    void Env3Instantiation()
    {
        GameObject newEnv = Instantiate(InstantiateEnv3, Vector3.zero, transform.rotation);
        newEnv.transform.parent = Env3Parent.transform;
        newEnv.transform.localPosition = Vector3.zero;
        newEnv.transform.localEulerAngles = Vector3.zero;
        newEnv.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// Reads "LevelSelected" again and enables exactly the matching Level_N while disabling the
    /// other fifteen. For any value outside 1 to 16, no branch runs and every Level object keeps
    /// the active state saved in the scene.
    /// </summary>
    void ActivateLevel()
    {

        if (PlayerPrefs.GetInt("LevelSelected") == 1)
        {
            // For level 1, only Level_1 is on. The other branches follow the same pattern, with
            // true moved to their own slot.
            Level_1.gameObject.SetActive(true);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 2)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(true);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 3)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(true);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 4)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(true);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 5)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(true);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 6)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(true);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 7)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(true);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 8)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(true);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 9)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(true);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 10)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(true);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 11)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(true);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 12)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(true);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 13)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(true);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 14)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(true);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 15)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(true);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 16)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            // Last branch: level 16 alone is enabled. There is no else, which is why unknown
            // values fall through without any change.
            Level_16.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Static handle to the TempGameManager most recently woken. It is assigned in Awake and
    /// nowhere else in this class, and it stays null until the first Awake runs.
    /// </summary>
    public static TempGameManager Instance = null;

}
