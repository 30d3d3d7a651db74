/*
 * Shows a white "HiGH SCORE" heading and the saved "skor" value, laid out on a 400x800 design grid
 * scaled to the screen.
 */
using System;
using UnityEngine;

[Serializable]
public class HighScoreLabel : MonoBehaviour
{
    public GUIStyle style2;

    public float native_width;

    public float native_height;

    public HighScoreLabel()
    {
        native_width = 400f;
        native_height = 800f;
    }

    public virtual void Start()
    {
        style2.normal.textColor = Color.white;
    }

    public virtual void OnGUI()
    {
        float rx = Screen.width / native_width;
        float ry = Screen.height / native_height;
        // On an 800x1600 screen rx and ry are 2, so x 180 draws at 360 pixels.
        GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(rx, ry, 1f));
        GUI.Label(new Rect(180f, 180f, 50f, 50f), "HiGH SCORE", style2);
        GUI.Label(new Rect(180f, 240f, 50f, 50f), string.Empty + PlayerPrefs.GetInt("skor"), style2);
    }
}
