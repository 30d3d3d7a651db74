/*
 * A click stores basket2 under the "skor" PlayerPrefs key, overwriting it.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreSaver : MonoBehaviour
{
    public int basket2;

    public virtual void OnMouseDown()
    {
        PlayerPrefs.GetInt("skor");
        PlayerPrefs.SetInt("skor", basket2);
    }
}
