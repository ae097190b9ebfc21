/*
 * Keeps eight scene lights on while enjineselection.m_id is 1 and lets a UI button flip each of
 * them; lightt needs at least eight entries.
 */
using UnityEngine;

public class lite : MonoBehaviour
{
    public Light[] lightt;

    void Start () {

    }

    void Update () {
        // This check runs every frame, so while m_id is 1, any light that buttonclick turns off is
        // back on the next frame.
        if(enjineselection.m_id == 1)
        {
        lightt[0].enabled = true;
        lightt[1].enabled = true;
        lightt[2].enabled = true;
        lightt[3].enabled = true;
        lightt[4].enabled = true;
        lightt[5].enabled = true;
        lightt[6].enabled = true;
        lightt[7].enabled = true;
        }
    }
    public void buttonclick()
    {
        lightt[0].enabled =!lightt[0].enabled;
        lightt[1].enabled =!lightt[1].enabled;
        lightt[2].enabled =!lightt[2].enabled;
        lightt[3].enabled =!lightt[3].enabled;
        lightt[4].enabled =!lightt[4].enabled;
        lightt[5].enabled =!lightt[5].enabled;
        lightt[6].enabled =!lightt[6].enabled;
        lightt[7].enabled =!lightt[7].enabled;
    }
}
