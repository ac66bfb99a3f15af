using UnityEngine;

/// <summary>
/// Keeps the running score. It is static, so the total carries across level loads.
/// </summary>
public class ScoreManagerKeeper : MonoBehaviour {

	public static float score;
}
