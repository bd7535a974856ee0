using System;
using UnityEngine;

public class Curtains : MonoBehaviour {
    float closedTime;
    Action onClosed;

    public static void CloseCurtains(Action onClosed) {
        var curtains = new GameObject().AddComponent<Curtains>();
        // Real time, since the game may be paused while the curtains close.
        curtains.closedTime = Time.realtimeSinceStartup + 0.5f;
        curtains.onClosed = onClosed;
    }

    void Update() {
        if(Time.realtimeSinceStartup >= closedTime) {
            Destroy(this);
            onClosed();
        }
    }
}
