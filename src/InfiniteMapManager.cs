/*
 * Gives other code the player Transform and a CameraFar distance of 50 through a static Instance.
 */
using UnityEngine;

public class InfiniteMapManager : MonoBehaviour
{
	public static InfiniteMapManager Instance;
	public float CameraFar = 50;
	public Transform playerTransform;

	void Awake()
	{
		Instance = this;
	}
}
