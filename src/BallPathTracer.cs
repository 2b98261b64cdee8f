/*
 * Launches one ball with an impulse when the scene starts, then records its position every 0.05
 * seconds into a fixed array until maxPoints samples are taken. The samples are drawn as one
 * continuous textured line. Start must create the array and the line before the coroutine runs,
 * because sampling writes into both. When continuousUpdate is set, the path is redrawn after every
 * sample; otherwise it is drawn only when the on-screen button is pressed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class BallPathTracer : MonoBehaviour
{
    public Rigidbody ballPrefab;
    public Material lineMaterial;
    public int maxPoints;
    public bool continuousUpdate;
    public float force;
    private Vector3[] pathPoints;
    private VectorLine pathLine;
    private int pathIndex;
    public BallPathTracer()
    {
        maxPoints = 500;
        continuousUpdate = true;
        force = 16f;
    }
    public virtual void Start()
    {
        // The array length caps how many samples can be taken, and the line draws from this same
        // array.
        pathPoints = new Vector3[maxPoints];
        pathLine = new VectorLine("Path", pathPoints, lineMaterial, 12f, LineType.Continuous);
        // Very rudimentary demonstration of drawing path of a shot
        Rigidbody shotInstance = (Rigidbody)Instantiate(ballPrefab, new Vector3(-2.25f, -4.4f, -1.9f), Quaternion.Euler(300f, 70f, 310f));
        shotInstance.useGravity = true;
        // Impulse mode changes the ball's velocity at once by force divided by its mass, instead
        // of accelerating it over time.
        shotInstance.AddForce(shotInstance.transform.forward * force, ForceMode.Impulse);
        StartCoroutine_Auto(SamplePoints(shotInstance.transform));
    }

    public virtual IEnumerator SamplePoints(Transform thisTransform)
    {
        bool running = true;
        while (running)
        {
            pathPoints[pathIndex] = thisTransform.position;
            // With the defaults of 500 points and a 0.05 second wait, sampling stops after 500
            // samples, about 25 seconds. The last sample is still drawn before the loop exits.
            if (++pathIndex == maxPoints)
                running = false;
            yield return new WaitForSeconds(0.05f);
            if (continuousUpdate)
                DrawPath();
        }
    }

    public virtual void OnGUI()
    {
        if (!continuousUpdate && GUI.Button(new Rect(10, 10, 100, 30), "Draw Path"))
            DrawPath();
    }

    public virtual void DrawPath()
    {
        // A line needs at least two points before it has a segment to draw.
        if (pathIndex < 2)
            return;
        // A continuous line joins each point to the next, so only indices 0..pathIndex-1 are drawn;
        // stale zero entries past that would add stray segments.
        pathLine.maxDrawIndex = pathIndex - 1;
        pathLine.Draw();
        pathLine.SetTextureScale(1f);
    }

    public virtual void Main()
    {
    }

}
