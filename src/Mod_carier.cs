/*
 * Clicking this object's collider loads the "Scane Game Carier" scene; Start and Update are empty.
 */
using System;
using UnityEngine;

[Serializable]
public class Mod_carier : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnMouseDown()
    {
        Application.LoadLevel("Scane Game Carier");
    }
}
