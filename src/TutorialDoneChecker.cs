/*
 * Once no platform found at startup still holds glasses, silences audio sources not tagged
 * Background, closes the curtains, then restores normal time scale and loads scene 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TutorialDoneChecker : MonoBehaviour {
  Platform[] platforms;

  void Start() {
    platforms = FindObjectsOfType<Platform>();
  }

  void Update() {
      if(platforms != null) {
          bool glassesLeft = false;
          foreach(var platform in platforms) {
              if(platform.glasses.Count > 0) {
                  glassesLeft = true;
              }
          }

          if(!glassesLeft) {
              var allSources = FindObjectsOfType<AudioSource>();
              foreach(var source in allSources) {
                  if(source.tag != "Background") {
                      source.enabled = false;
                  } 
              }
              Curtains.CloseCurtains(() => {
                  Time.timeScale = 1;
                  SceneManager.LoadScene(1);
              });
              // Removing this component stops Update from closing the curtains and loading the
              // scene again on later frames.
              Destroy(this);
          }
      }
  }
}
