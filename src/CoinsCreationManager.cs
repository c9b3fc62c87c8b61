/*
 * Gives other code a shared list of CoinsDecentralized objects through a static Instance that
 * Awake sets.
 */
using UnityEngine;
using System.Collections.Generic;

public class CoinsCreationManager : MonoBehaviour
{
	public static CoinsCreationManager Instance;
	public List<CoinsDecentralized> pool = new List<CoinsDecentralized>();

	void Awake()
	{
		Instance = this;
	}
}
