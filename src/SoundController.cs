/*
 * Five seconds after Start, stops takeOff and plays acceleration.
 */
using UnityEngine;

public class SoundController : MonoBehaviour
{
    public AudioSource takeOff;
    public AudioSource acceleration;

    void Start()
    {
        // TurnOnAcceleration runs once, 5 seconds after Start.
        Invoke("TurnOnAcceleration", 5f);
    }

    /// <summary>
    /// Invoked by name, so renaming it needs the string in Start updated too.
    /// </summary>
    void TurnOnAcceleration()
    {
        takeOff.Stop();
        acceleration.Play();
    }
}
