/*
 * Scrolls the attached renderer's texture vertically, with the offset growing with time since
 * start multiplied by speed.
 */
using UnityEngine;

public class BGScroller : MonoBehaviour
{
    public float speed = 0.5f;
    Renderer r;
    Vector2 offset;

    void Start()
    {
        r = GetComponent<Renderer>();
    }

    void Update()
    {
        offset = new Vector2(0, Time.time * speed);
        r.material.mainTextureOffset = offset;
    }
}
