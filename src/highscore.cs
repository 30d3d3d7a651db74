/*
 * Every frame copies the saved "skor" integer into scoreText; with no saved key it shows 0.
 */
using System;
using UnityEngine;

[Serializable]
public class highscore : MonoBehaviour
{
    public GUIText scoreText;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        scoreText.text = string.Empty + PlayerPrefs.GetInt("skor");
    }
}
