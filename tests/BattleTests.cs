using System;
using Assets.Scripts.Battle.Fighter;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>Wandering avatars through the player loop.</summary>
public class BattleTests : IDisposable
{
    public BattleTests()
    {
        PlayerLoop.Reset();
    }

    public void Dispose()
    {
        PlayerLoop.Reset();
    }

    [Fact]
    public void AvatarWalksTowardARandomPointBesideItsTargetAndPicksAnotherLater()
    {
        GameObject player = new GameObject("player");
        player.transform.position = new Vector3(100, 0, 100);
        GameObject avatar = new GameObject("avatar");
        avatar.AddComponent<NavMeshAgent>();
        avatar.AddComponent<AvatarRandomMove>().playerGo = player;

        PlayerLoop.Run(1f, 0.1f);

        // The point is (100 + 5s, 0, 100 + s) with s in +-[2, 10], so from the origin the walk
        // keeps x/z in 1.07..1.37 (s > 0) or 0.55..0.92 (s < 0).
        Vector3 pos = avatar.transform.position;
        float ratio = pos.x / pos.z;
        Assert.Null(PlayerLoop.LastError);
        Assert.InRange(pos.magnitude, 0.39f, 0.81f);
        Assert.True(ratio > 0.55f && ratio < 1.37f && Math.Abs(ratio - 1) > 0.07f, "x/z " + ratio);

        Vector3 before = avatar.transform.forward;
        PlayerLoop.Run(6f, 0.1f);
        Assert.True((avatar.transform.forward - before).magnitude > 1e-4f);
    }
}
