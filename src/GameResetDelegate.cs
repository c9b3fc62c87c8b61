/*
 * Exposes gameEnd and gameReset actions through a static Instance that Awake sets.
 */
using UnityEngine;

public class GameResetDelegate : MonoBehaviour
{
	public static GameResetDelegate Instance;
	public System.Action gameEnd;
	public System.Action gameReset;

	void Awake()
	{
		Instance = this;
	}
}
