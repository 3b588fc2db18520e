/*
 * Starts two endless HOTween yoyo loops on this transform, bobbing it 0.005 units down and tilting
 * it toward a 1-degree z rotation, each leg lasting time seconds.
 */
using UnityEngine;
using Holoville.HOTween;

public class Shaker: MonoBehaviour {
    public float time = 1;
    // Use this for initialization
    void Start () {
        Vector3 slightlyLowerPosition = transform.position - (Vector3.up * 0.005f);
        TweenParms positionParams = new TweenParms().Prop("position", slightlyLowerPosition).Ease(EaseType.Linear).Loops(-1, LoopType.Yoyo);
        HOTween.To(transform, time, positionParams);

        // This target is an absolute rotation, not an offset from the object's starting rotation.
        Quaternion slightlyRightRotation = Quaternion.Euler(0, 0, 1);
        TweenParms rotationParams = new TweenParms().Prop("rotation", slightlyRightRotation).Ease(EaseType.Linear).Loops(-1, LoopType.Yoyo);
        HOTween.To(transform, time, rotationParams);
    }
}
