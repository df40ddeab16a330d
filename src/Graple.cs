/*
 * Holds the camera, line renderer and distance joint references set in the Inspector.
 */
using UnityEngine;

public class Graple : MonoBehaviour
{

    public Camera mainCamera;
    public LineRenderer _lineRenderer;
    public DistanceJoint2D _distanceJoint;
}
