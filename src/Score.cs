/*
 * Holds an integer score value, starting at zero, editable in the Inspector.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public int value = 0;
}
