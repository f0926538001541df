using System;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>The four effect scripts (002_part) run by the engine stand-in's player loop.</summary>
public class EffectTests : IDisposable
{
    public EffectTests()
    {
        PlayerLoop.Reset();
    }

    public void Dispose()
    {
        PlayerLoop.Reset();
    }

    private static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.True((expected - actual).magnitude < 1e-4f, "expected " + expected + ", got " + actual);
    }

    [Fact]
    public void MoverClimbsItsOwnYUnlessNotLocal()
    {
        GameObject own = new GameObject("own");
        own.transform.rotation = Quaternion.Euler(0f, 0f, 90f);
        own.AddComponent<SM_moveThis>();
        GameObject world = new GameObject("world");
        world.transform.rotation = Quaternion.Euler(0f, 0f, 90f);
        world.AddComponent<SM_moveThis>().local = false;

        // One second at one unit per second moves each object by one unit, either along its own up
        // or along world up.
        PlayerLoop.Run(1f, 0.1f);

        // Turned 90 degrees about Z, the object's own up points along world -X.
        Near(new Vector3(-1f, 0f, 0f), own.transform.position);
        Near(Vector3.up, world.transform.position);
    }

    [Fact]
    public void RotatorTurnsNinetyDegreesASecondAboutX()
    {
        GameObject go = new GameObject("rotator");
        go.AddComponent<SM_rotateThis>();

        // A quarter turn about X takes up onto forward and forward onto down.
        PlayerLoop.Run(1f, 0.1f);

        Near(Vector3.forward, go.transform.up);
        Near(Vector3.down, go.transform.forward);
    }

    [Fact]
    public void TimedDestroyerGoesAfterDestroyTimeOfLoopTime()
    {
        GameObject go = new GameObject("fx");
        go.AddComponent<SM_destroyThisTimed>().destroyTime = 2f;
        // One 0.1 s frame runs first; after 1.9 s more (2.0 s in all) the object still exists, and
        // the next 0.1 s frame destroys it.
        PlayerLoop.Step(0.1f);

        PlayerLoop.Run(1.9f, 0.1f);
        Assert.False(go == null);

        PlayerLoop.Step(0.1f);
        Assert.True(go == null);
        Assert.True(GameObject.Find("fx") == null);
    }

    [Fact]
    public void UvScrollerMovesBothTexturesOfItsSlot()
    {
        GameObject go = new GameObject("uv");
        Renderer renderer = go.AddComponent<Renderer>();
        renderer.materials = new[] { new Material((Shader)null), new Material((Shader)null) };
        UVScroller2 scroller = go.AddComponent<UVScroller2>();
        scroller.targetMaterialSlot = 1;
        scroller.speedX = 0.25f;
        scroller.speedX2 = -0.5f;

        // Two seconds at speedX 0.25 moves slot 1's _MainTex x to 0.5, and speedX2 -0.5 moves
        // _Cutout x to -1; slot 0 stays at zero.
        PlayerLoop.Run(2f, 0.1f);

        Material slot = renderer.materials[1];
        Near(new Vector2(0.5f, 1f), slot.GetTextureOffset("_MainTex"));
        Near(new Vector2(-1f, 1f), slot.GetTextureOffset("_Cutout"));
        Assert.Equal(Vector2.zero, renderer.materials[0].GetTextureOffset("_MainTex"));
    }
}
