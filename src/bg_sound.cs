/*
 * Keeps one background music object alive across scene loads, destroying any later duplicate in
 * Start.
 */
using UnityEngine;

public class bg_sound : MonoBehaviour {

    public static GameObject music;

    public void Start()
    {
        if (music == null)
        {
            music = gameObject;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            Destroy(gameObject);
        }
    }

}
