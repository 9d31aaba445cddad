using UnityEngine;
/// <summary>
/// The tutorial of a level.
/// </summary>
public class TutorialHandling : MonoBehaviour
{
    /// <summary>
    /// The tutorial of the current scene. TempGameManager clears it on each level load.
    /// </summary>
    public static TutorialHandling Instance;
}
