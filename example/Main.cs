// The start: plays Unity's part.
using UnityEngine;

// Builds one scene with three components, then for each console line runs one simulated second,
// with that line as the first frame's clicked button.
GameObject scene = new GameObject();
BallPathTracer tracer = scene.AddComponent<BallPathTracer>();
tracer.ballPrefab = new Rigidbody();
tracer.continuousUpdate = !args.Contains("manual");
scene.AddComponent<JSUseExample>();
scene.AddComponent<PlayService>().signInRefused = args.Contains("offline");
while (Console.ReadLine() is string line)
    Component.PlaySecond(line);
