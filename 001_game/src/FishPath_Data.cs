using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Paths for one checkpoint, stored as lists of points keyed by int.
/// </summary>
public class FishPath_Data
{
    public int checkpointID;
    public Dictionary<int, List<Vector3>> path = new Dictionary<int, List<Vector3>>();
    
}
