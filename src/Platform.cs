/*
 * Holds a public, initially empty list of glass GameObjects on the platform.
 */
using System.Collections.Generic;
using UnityEngine;

public class Platform : MonoBehaviour {
    public List<GameObject> glasses = new List<GameObject>();
}
