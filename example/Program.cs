// Plays the engine's part: lays out the tutorial scene and runs its frames.
using UnityEngine;
using UnityEngine.SceneManagement;

var platform = new GameObject().AddComponent<Platform>();
platform.glasses.Add(new GameObject());
var sound = new GameObject().AddComponent<AudioSource>();
var particles = new GameObject();
var particleSystem = particles.AddComponent<ParticleSystem>();
particles.AddComponent<ParticleAnimator>();
new GameObject().AddComponent<TutorialDoneChecker>();
Time.timeScale = 0;
// Frames keep running until some code calls LoadScene with a nonzero index.
for(int frame = 1; SceneManager.loadedScene == 0; frame++) {
    if(frame == 10) {
        // From frame 10 on, the platform has no glasses left.
        platform.glasses.Clear();
    }
    Component.RunFrame();
    Console.WriteLine($"frame {frame}: particles {particleSystem.time:0.00} s, sound {sound.enabled}");
    // Lets real time pass while timeScale is zero, so the curtains' half-second wait ends after
    // about ten frames.
    Thread.Sleep(50);
}
Console.WriteLine($"scene {SceneManager.loadedScene}, time scale {Time.timeScale}");
