// Plays the Unity engine's part for src/ on the stand-in in stubs/.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

// Runs the game as a fixed-step simulation. args[0] sets the horizontal input, and args[1] gives
// the seconds to run at 60 frames each. A pending scene load rebuilds the objects and calls Start
// on each component. Each frame then advances Time, calls Update on the behaviours of active
// objects, fires due Invoke calls and delivers trigger contacts. Once per simulated second it
// prints a status line.
Input.horizontal = float.Parse(args[0]);
SceneManager.LoadScene("SampleScene");
Renderer road = null;
CarController car = null;
SoundController sound = null;
// For example, args[1] of "2.5" runs 150 frames.
for (int frame = 1; frame <= float.Parse(args[1]) * 60; frame++)
{
    if (SceneManager.requested != null)
    {
        Console.WriteLine($"Loading {SceneManager.requested}");
        SceneManager.requested = null;
        GameObject.scene.Clear();
        new GameObject(road = new Renderer(), new BGScroller());
        new GameObject(new Collider2D(), car = new CarController(), sound = new SoundController { takeOff = new AudioSource { playedAt = 0 }, acceleration = new AudioSource() }) { transform = { position = new(0, -4, 0) } };
        var enemy = new GameObject(new Collider2D(), new EnemyController()) { tag = "Enemy", activeSelf = false };
        new GameObject(new EnemySpawner { enemies = [enemy, enemy, enemy, enemy] }) { transform = { position = new(0, 7, 0) } };
        // Start runs only after every object exists, so a Start can find the others.
        GameObject.scene.SelectMany(o => o.components).ToList().ForEach(component => Call(component, "Start"));
    }
    // Sets deltaTime to 1/60 and then adds it, so Time.time is about 1 at frame 60.
    Time.time += Time.deltaTime = 1f / 60;
    // Snapshot, so objects instantiated during Update first update next frame; activeSelf is still
    // checked as each object is reached.
    foreach (var o in GameObject.scene.ToList().Where(o => o.activeSelf))
    {
        foreach (var behaviour in o.components.OfType<MonoBehaviour>())
        {
            Call(behaviour, "Update");
            // Copied before removal so the list can change while being walked.
            foreach (var due in behaviour.invokes.Where(i => i.time <= Time.time).ToList())
            {
                behaviour.invokes.Remove(due);
                Call(behaviour, due.methodName);
            }
            // Overlap within one unit on both axes; the trigger fires every frame the overlap
            // lasts, not only on entry.
            foreach (var collider in GameObject.scene.Where(p => p != o && p.activeSelf && Math.Abs(p.transform.position.x - o.transform.position.x) < 1 && Math.Abs(p.transform.position.y - o.transform.position.y) < 1).SelectMany(p => p.components.OfType<Collider2D>()))
            {
                Call(behaviour, "OnTriggerEnter2D", collider);
            }
        }
    }
    if (frame % 60 == 0)
    {
        // A null playedAt formats as empty, so the acceleration suffix appears only once that
        // sound has played.
        Console.WriteLine($"{frame / 60}s: road {road.material.mainTextureOffset.y:0.##}, car {car.transform.position.x:F2}, enemies {GameObject.scene.Count(o => o.activeSelf && o.tag == "Enemy")}{sound.acceleration.playedAt:', acceleration from '0.#'s'}");
    }
}

// Only non-public instance methods are found; a missing method is silently skipped.
static void Call(object target, string methodName, params object[] arguments) =>
    target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(target, arguments);
