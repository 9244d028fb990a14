/*
 * Plays either of two inspector-assigned AudioSources, each through its own method.
 */
using UnityEngine;

public class SFXPlay : MonoBehaviour
{
    public AudioSource Press;
    public AudioSource MenuSound;
    public void PlayPress()
    {
        Press.Play();
    }

    public void PlayMenuSound()
    {
        MenuSound.Play();
    }
}
