/*
 * Builds a game scene in the shared Object.scene list and plays it one frame per key character.
 * After each frame it prints the tiger's and Charlie's positions, their animator parameters, the
 * tiger's life and the number of HUD hearts. The Input fields are set before each
 * MonoBehaviour.Frame call so that frame's updates see them.
 */
using System.Linq;
using UnityEngine;

// No argument gives an empty key string, so no frame runs.
Scene.Play(args.Length > 0 ? args[0] : "");

public static class Scene
{
    public static TigerLogic Play(string keys)
    {
        var jug = new GameObject(new JugController(), new Collider());
        var ring = new GameObject(new RingController(), new Collider());
        // Drops the jug and ring from the scene list, so Frame neither updates nor collides them;
        // they stay reachable through PlaneController.
        Object.scene.Clear();
        new GameObject(new Collider { size = new Vector3(2000, 1, 10) });
        new GameObject(new PlaneController { Jug = jug, Ring = ring });
        var hud = new HudController { life1 = new GameObject(), life2 = new GameObject(), life3 = new GameObject(), life4 = new GameObject() };
        new GameObject(hud);
        var tiger = new TigerLogic { SpeedMov = 10, JumpForce = 10, rb = new Rigidbody() };
        var rider = new Animator();
        var t = new GameObject(tiger, tiger.rb, new Collider(), new CharlieMoved(), rider).transform;
        t.position = new Vector3(-33, 1, 0);
        t.eulerAngles = new Vector3(0, -90, 0);
        var charlie = new CharlieMoved1 { SpeedMov = 10, JumpForce = 10, rb = new Rigidbody() };
        var anim = new Animator();
        var c = new GameObject(charlie, charlie.rb, anim, new Collider()).transform;
        c.position = new Vector3(-33, 1, 5);
        c.eulerAngles = new Vector3(0, 90, 0);
        foreach (var k in keys)
        {
            Input.horizontal = k == 'd' ? 1 : k == 'a' ? -1 : 0;
            Input.key = k == 'w' ? KeyCode.W : null;
            MonoBehaviour.Frame();
            // Counts the HUD hearts still at height 0, which is where each one starts.
            var hearts = new[] { hud.life1, hud.life2, hud.life3, hud.life4 }.Count(h => h.transform.position.y == 0);
            System.Console.WriteLine($"{k} tiger {t.position.x:F1} {t.position.y:F1} {string.Join(" ", rider.parameters)} life {tiger.life} hearts {hearts} charlie {c.position.x:F1} {c.position.y:F1} {string.Join(" ", anim.parameters)}");
        }
        return tiger;
    }
}
