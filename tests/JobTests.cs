using UnityEngine;
using Xunit;

public class JobTests {
    static Transform Play(MonoBehaviour script) {
        for (int i = 0; i < 60; i++) MonoBehaviour.Frame(1 / 60f);
        return script.transform;
    }

    [Fact]
    public void RotatorTurnsToANewRandomRotationEachSecond() {
        var rotator = new Rotator();
        var first = Play(rotator).rotation.value;
        Assert.InRange(System.Numerics.Quaternion.Dot(first, Play(rotator).rotation.value), -0.9999f, 0.9999f);
    }

    [Fact]
    public void ShakerGoesDownAndTiltsThenBack() {
        var shaker = new Shaker();
        MonoBehaviour.Frame(0);
        Assert.Equal(-0.005f, Play(shaker).position.Y, 5);
        // 1 degree about Z
        Assert.Equal(0.00873f, shaker.transform.rotation.value.Z, 5);
        Assert.Equal(0, Play(shaker).position.Y, 5);
    }
}
