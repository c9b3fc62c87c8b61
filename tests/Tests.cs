/*
 * Checks the scene from Program.Scene, which xUnit rebuilds for each test through the field
 * initializer, and drives frames by setting the player's z.
 */
using UnityEngine;
using Xunit;

public class Tests
{
	CoinsDecentralized coins = Program.Scene();

	void FrameAt(float z)
	{
		InfiniteMapManager.Instance.playerTransform.position.z = z;
		MonoBehaviour.Frame();
	}

	[Fact]
	public void PoolsOncePassed()
	{
		Assert.Empty(CoinsCreationManager.Instance.pool);
		coins.allCoins[0].SetActive(false);
		// 150 is the activation z of 100 plus the default CameraFar of 50. The group must stay out
		// of the pool at 150 and join it once at 151.
		FrameAt(150);
		Assert.DoesNotContain(coins, CoinsCreationManager.Instance.pool);
		FrameAt(151);
		Assert.Single(CoinsCreationManager.Instance.pool, coins);
		Assert.True(coins.allCoins[0].activeInHierarchy);
	}

	[Fact]
	public void GameEndPoolsOnce()
	{
		// This is invoked without a null check, so Scene must already have subscribed a handler,
		// and the second call must not pool the group again.
		GameResetDelegate.Instance.gameEnd();
		GameResetDelegate.Instance.gameEnd();
		Assert.False(coins.enabled);
		Assert.Single(CoinsCreationManager.Instance.pool, coins);
	}

	[Fact]
	public void GameResetPoolsOnNextFrame()
	{
		GameResetDelegate.Instance.gameReset();
		FrameAt(0);
		Assert.Single(CoinsCreationManager.Instance.pool, coins);
	}

	[Fact]
	public void TimeXSetsEveryLayerToOne()
	{
		Assert.All(TimeX.time, scale => Assert.Equal(1, scale));
	}
}
