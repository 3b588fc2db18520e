using UnityEngine;

/// <summary>
/// Every second a new random target is picked, and each frame the object eases toward it by a
/// fraction that grows with frames since that pick.
/// </summary>
public class Rotator: MonoBehaviour {
    // A counter of frames since the last new target rotation was chosen
    private float counter = 0;
    // A variable to store quaternion vector of current rotation
    private Quaternion rot;
    // A variable to store quaternion vector of what the next rotation
    // of the object will look like
    private Quaternion nextRot;

    void DoRandRotate () {
        // Set a new random rotation
        nextRot = Random.rotation;
        // Store what rotation the object is currently in
        rot = transform.rotation;
        // Reset the frame counter
        counter = 0;
    }

    void Start () {
        // Call our DoRandRotate method once every second
        InvokeRepeating("DoRandRotate", 0f, 1f);
    }

    /// <summary>
    /// Lerp clamps t to 1, so once counter times deltaTime reaches 1 the object snaps onto nextRot.
    /// At 60 fps that happens after 60 frames, just as the next target arrives.
    /// </summary>
    void Update () {
        // Set the rotation of the current game object
        // Lerp lets us smoothly rotate from Quaternion A to Quaternion B
        transform.rotation = Quaternion.Lerp(transform.rotation, nextRot, counter * Time.deltaTime);
        // Increase our counter
        counter++;
    }
}
