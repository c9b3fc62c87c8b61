/*
 * Manages a pooled group of coin objects. ActivateTo takes it out of CoinsCreationManager's pool,
 * moves it, and starts a per-frame coroutine. The coroutine returns it to the pool once it is more
 * than CameraFar behind the player on z. Game end also returns it, and game reset moves it to z
 * -1000.
 */
using UnityEngine;
using System.Collections;

public class CoinsDecentralized : MonoBehaviour 
{
	private Transform myTransform;
	public GameObject[] allCoins;
	private IEnumerator checkRoutine;

	void Start () 
	{
		myTransform = transform;

		GameResetDelegate.Instance.gameEnd+=gameEnd;
		GameResetDelegate.Instance.gameReset+=gameReset;
	}

	void gameEnd()
	{
		enabled = false;

		CancelInvoke("Check");

		Deactivate();
	}

	void Deactivate()
	{
		CancelInvoke("Check");
		// The Contains check keeps the pool free of duplicates, since gameEnd can deactivate a
		// group that is already pooled.
		if(!CoinsCreationManager.Instance.pool.Contains(this)){
			CoinsCreationManager.Instance.pool.Add(this);
		}

		// Re-enables every coin, so coins hidden earlier show again when the group is reused.
		foreach(GameObject g in allCoins){
			if(!g.activeInHierarchy){
				g.SetActive(true);
			}
		}

		if(checkRoutine != null){
			StopCoroutine(checkRoutine);
			checkRoutine = null;
		}
	}
		
	void gameReset()
	{
		Vector3 tmp = myTransform.position;
		tmp.z = -1000;
		myTransform.position = tmp;
	}

	public void ActivateTo(Vector3 pos)
	{
		CoinsCreationManager.Instance.pool.Remove(this);

		myTransform.position = pos;

		enabled = true;

		checkRoutine = Check_Coroutine();
		StartCoroutine(checkRoutine);
	}

	void Check() 
	{
		if(myTransform.position.z+InfiniteMapManager.Instance.CameraFar < InfiniteMapManager.Instance.playerTransform.position.z){
			Deactivate();
		}else{
			Invoke("Check",Random.Range(0.2f,0.7f));
		}
	}

	IEnumerator Check_Coroutine()
	{
		while(true){
			if(myTransform.position.z+InfiniteMapManager.Instance.CameraFar < InfiniteMapManager.Instance.playerTransform.position.z){
				Deactivate();
				yield break;
			}
			yield return new WaitForEndOfFrame();
		}
	}
}
