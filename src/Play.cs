/*
 * Clicking this object loads the "Scane Game Arcade" scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Play : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Application.LoadLevel("Scane Game Arcade");
    }
}
