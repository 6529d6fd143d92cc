using UnityEngine;

public class MAINSCREENROTATION : MonoBehaviour {
    public static float speed = 100f;
    // Use this for initialization
    void Start () {
        Time.timeScale = 1;

    }
	
	// Update is called once per frame
	void Update () {
        // At speed 100 this turns 100 degrees per second, one full turn every 3.6 seconds.
        transform.Rotate(0, 0, speed * Time.deltaTime);

    }

}
