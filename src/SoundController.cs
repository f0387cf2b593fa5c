using UnityEngine;

public class SoundController : MonoBehaviour
{
    public AudioSource takeOff;
    public AudioSource acceleration;

    void Update()
    {
        // TurnOnAcceleration runs 5 seconds after each scheduling call.
        Invoke("TurnOnAcceleration", 5f);
    }

    void TurnOnAcceleration()
    {
        takeOff.Stop();
        acceleration.Play();
    }
}
