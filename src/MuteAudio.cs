/*
 * Mutes or unmutes all audio globally by setting the listener volume to 0 or 1.
 */
using UnityEngine;

public class MuteAudio : MonoBehaviour
{
    public void MuteToggle (bool muted)
    {
        if (muted)
        {
            AudioListener.volume = 0;
        }
        else
        {
            AudioListener.volume = 1;
        }
    }
}
