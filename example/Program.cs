/*
 * Builds a small scene in which each manager sets its static Instance as it is added, and places
 * one coin group at z 100. Main then moves the player 10 units per frame until that group is back
 * in the pool.
 */
using System;
using UnityEngine;

public class Program
{
	public static CoinsDecentralized Scene()
	{
		// The managers are added first because AddComponent runs Awake at once, so their Instance
		// fields are set before the coin component's Awake and Start run.
		new GameObject().AddComponent<TimeX>();
		new GameObject().AddComponent<GameResetDelegate>();
		new GameObject().AddComponent<CoinsCreationManager>();
		new GameObject().AddComponent<InfiniteMapManager>().playerTransform = new Transform();
		CoinsDecentralized coins = new GameObject().AddComponent<CoinsDecentralized>();
		coins.allCoins = new[] { new GameObject() };
		CoinsCreationManager.Instance.pool.Add(coins);
		coins.ActivateTo(new Vector3 { z = 100 });
		return coins;
	}

	static void Main()
	{
		CoinsDecentralized coins = Scene();
		Transform player = InfiniteMapManager.Instance.playerTransform;
		// This loop has no other exit, so it ends only when the group re-enters the pool.
		while(!CoinsCreationManager.Instance.pool.Contains(coins)){
			player.position.z += 10;
			MonoBehaviour.Frame();
		}
		Console.WriteLine("time scale " + TimeX.time[0] + ", player z " + player.position.z);
	}
}
