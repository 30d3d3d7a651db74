/*
 * Shows a frame-rate label averaged over updateInterval seconds of real time. It also counts
 * myTimer down and logs game-over text every frame once the timer reaches zero.
 */
using UnityEngine;

public class Fps : MonoBehaviour
{
    public float updateInterval = 0.5f;
    private double lastInterval;
    private int frames = 0;
    private float fps;
    public float myTimer = 100;
    public bool ShowTurkishGameOver;
    public bool ShowEnglishGameOver = true;

    void Start()
    {
        lastInterval = Time.realtimeSinceStartup;
        frames = 0;
    }
    void OnGUI()
    {

        GUILayout.Label("FPS " + fps.ToString("f2"));
    }
    void Update()
    {
        ++frames;
        float timeNow = Time.realtimeSinceStartup;
        if (timeNow > lastInterval + updateInterval)
        {
            // Frames divided by elapsed real seconds; for example, 30 frames over 0.52 s gives
            // about 57.7.
            fps = (float)(frames / (timeNow - lastInterval));
            frames = 0;
            lastInterval = timeNow;
        }
        // The timer is decremented only while positive, so it stops just at or below zero.
        if (myTimer > 0)
            myTimer -= Time.deltaTime;
        if (myTimer <= 0)
        {
            if (ShowTurkishGameOver) Debug.Log("Oyun bitti");
            if (ShowEnglishGameOver) Debug.Log("GAME OVER");
        }
    }
}
