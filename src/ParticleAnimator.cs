using UnityEngine;

public class ParticleAnimator : MonoBehaviour {
    float lastTime;
    ParticleSystem particle;

    void Awake() {
        particle = GetComponent<ParticleSystem>();
    }

    // Use this for initialization
    void Start() {
        lastTime = Time.realtimeSinceStartup;
    }

    // Update is called once per frame
    void Update() {
        // Real elapsed time ignores Time.timeScale, so particles keep advancing while the game is
        // paused.
        float deltaTime = Time.realtimeSinceStartup - lastTime;
        // Children included, continuing without restart.
        particle.Simulate(deltaTime, true, false);

        lastTime = Time.realtimeSinceStartup;
    }
}
