/*
 * Holds hero and bag list references, found through the object tagged "Transit" on each
 * GetInstance call.
 */
using UnityEngine;
using Com.Cyvenex.H1.DbModel;
using UI;

public class Transit : MonoBehaviour
{
    public UI.HeroList heroList;
    public UI.BagList bagList;

    public static Transit GetInstance()
    {
        return GameObject.FindGameObjectWithTag("Transit").GetComponent<Transit>();
    }
}
