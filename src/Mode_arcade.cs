/*
 * Clicking this object's collider loads the "Scane Game Arcade" scene; Start and Update do
 * nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class Mode_arcade : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnMouseDown()
    {
        Application.LoadLevel("Scane Game Arcade");
    }
}
