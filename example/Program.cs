/*
 * Steps Rotator and Shaker through 180 frames at 60 fps, printing rotation and position every 15
 * frames.
 */
using UnityEngine;

var rotator = new Rotator();
var shaker = new Shaker();
for (int frame = 1; frame <= 180; frame++) {
    MonoBehaviour.Frame(1 / 60f);
    if (frame % 15 == 0) System.Console.WriteLine($"{rotator.transform.rotation.value} {shaker.transform.position}");
}
