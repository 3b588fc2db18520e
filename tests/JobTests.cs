/*
 * Checks transforms after stepping the static frame loop at 60 fps, which also keeps stepping
 * behaviours made by earlier tests.
 */
using UnityEngine;
using Xunit;

public class JobTests {
    static Transform Play(MonoBehaviour script, int frames) {
        for (int i = 0; i < frames; i++) MonoBehaviour.Frame(1 / 60f);
        return script.transform;
    }

    [Fact]
    public void RotatorTurnsToANewRandomRotationEachSecond() {
        var rotator = new Rotator();
        var first = Play(rotator, 60).rotation.value;
        // A dot of ±1 would mean the same rotation, as q and -q match.
        Assert.InRange(System.Numerics.Quaternion.Dot(first, Play(rotator, 60).rotation.value), -0.9999f, 0.9999f);
    }

    [Fact]
    public void ShakerGoesDownAndTiltsThenBack() {
        var shaker = new Shaker();
        shaker.time = 0.5f;
        // A zero-length frame runs Start before any time passes.
        MonoBehaviour.Frame(0);
        Assert.Equal(-0.005f, Play(shaker, 30).position.Y, 5);
        Assert.Equal(0.00873f, shaker.transform.rotation.value.Z, 5); // 1° about Z
        Assert.Equal(0, Play(shaker, 30).position.Y, 5);
    }
}
