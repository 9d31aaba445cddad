using UnityEngine;
/// <summary>
/// An enemy of the level.
/// </summary>
public class EnemyAI : MonoBehaviour
{
    /// <summary>
    /// Shared by every enemy. TempGameManager sets it on each level load.
    /// </summary>
    public static float ActiveRange;
}
