/*
 * Shows a green "-- LOADING --" label, scaled from a 400x800 layout to the screen, then loads
 * "scane Game Mod" after about three seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class loading : MonoBehaviour
{
    private float myloading;

    public GUIStyle style;

    public float native_width;

    public float native_height;

    public loading()
    {
        myloading = 3f;
        native_width = 400f;
        native_height = 800f;
    }

    public virtual void Start()
    {
        style.normal.textColor = Color.green;
    }

    public virtual void Update()
    {
        if (myloading > 0f)
        {
            myloading -= Time.deltaTime;
        }
        // Separate from the decrement so the scene loads in the frame the timer crosses zero; at
        // 60 fps that is about frame 180.
        if (myloading <= 0f)
        {
            Application.LoadLevel("scane Game Mod");
        }
    }

    public virtual void OnGUI()
    {
        float rx = Screen.width / native_width;
        float ry = Screen.height / native_height;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(rx, ry, 1f));
        GUI.Label(new Rect(120f, 400f, 50f, 10f), "-- LOADING --", style);
    }
}
