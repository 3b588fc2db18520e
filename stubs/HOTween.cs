// Stand-in for HOTween: what src/Shaker.cs calls, stepped by MonoBehaviour.Frame.
using System;
using UnityEngine;

namespace Holoville.HOTween;

public enum EaseType { Linear }
public enum LoopType { Yoyo }

// One Prop each, linear, yoyo for ever, as Shaker asks
public class TweenParms {
    internal (string name, object end) prop;

    public TweenParms Prop(string propName, object endVal) { prop = (propName, endVal); return this; }
    public TweenParms Ease(EaseType easeType) => this;
    public TweenParms Loops(int loops, LoopType loopType) => this;
}

public static class HOTween {
    public static void To(object target, float duration, TweenParms parms) {
        // Only public fields are found here, unlike HOTween, which also tweens properties.
        var field = target.GetType().GetField(parms.prop.name);
        var start = field.GetValue(target);
        float legs = 0;
        MonoBehaviour.frame += () => {
            legs += Time.deltaTime / duration;
            float t = 1 - Math.Abs(legs % 2 - 1);
            field.SetValue(target, start is Vector3 from
                ? Vector3.Lerp(from, (Vector3)parms.prop.end, t)
                : Quaternion.Lerp((Quaternion)start, (Quaternion)parms.prop.end, t));
        };
    }
}
