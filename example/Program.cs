// Does the engine's part for the two graphs: builds a scene in code, sends the engine's
// messages, runs frames, delivers particle hits and prints what changes.
using System;
using System.Linq;
using System.Numerics;
using UnityEngine;

GameObject turret = new GameObject("Turret");
LookAtTarget_orTagObj_Component look = turret.AddComponent<LookAtTarget_orTagObj_Component>();
look.ExposedVariables.LookTime = 1;
// Target is left unset, so the graph looks for the first object tagged Enemy: here the one at x =
// 5, straight along +X.
look.ExposedVariables.TagIfTargetNull = "Enemy";
GameObject enemy = new GameObject("Enemy") { tag = "Enemy" };
enemy.transform.position = new Vector3(5, 0, 0);

GameObject sphere = new GameObject("Sphere");
sphere.AddComponent<Renderer>().materials = new[] { new Material { name = "Base" } };
GameObject emitter = new GameObject("Particle System");
emitter.AddComponent<Varaebles>().Damage = 10;
GameObject graph = new GameObject("Graph");
TestParticlesCollisionEvent_Component particles = graph.AddComponent<TestParticlesCollisionEvent_Component>();
particles.ExposedVariables.DMG = new Material { name = "DMG" };

GameObject[] scene = { turret, enemy, sphere, emitter, graph };
// AddComponent only attaches, so every object gets Awake and OnEnable before any object gets
// Start, as in a scene load.
foreach (GameObject o in scene) { o.SendMessage("Awake"); o.SendMessage("OnEnable"); }
foreach (GameObject o in scene) o.SendMessage("Start");

// At 0.05 s a frame, LookTime 1 takes 20 frames of turning, and two frames make 0.1 s.
Time.deltaTime = 0.05f;
for (int frame = 1; frame <= 29; frame++)
{
    // Hits arrive before the frame's Update. Frames 23 and 24 are one frame apart, so the second
    // hit lowers health again but adds no second DMG. The flash ends after frame 24, and the hit
    // on frame 27 starts a new one; health ends at 70.
    if (frame == 23 || frame == 24 || frame == 27) sphere.SendMessage("OnParticleCollision", emitter);
    // Prints every fifth frame (t = 0.00, 0.25, …) and every frame from 23 on, to follow the hits.
    if (frame % 5 == 1 || frame >= 23)
    {
        Vector3 f = turret.transform.forward;
        // Times are read before this frame's Update runs, so t 0.00 shows the scene as Start left
        // it.
        Console.WriteLine($"t {(frame - 1) * Time.deltaTime:0.00} s: turret forward ({f.X:0.00}, {f.Y:0.00}, {f.Z:0.00}), Target {look.ExposedVariables.Target?.name ?? "none"}, health {particles.ExposedVariables.health}, sphere materials [{string.Join(", ", sphere.GetComponent<Renderer>().materials.Select(m => m.name))}]");
    }
    foreach (GameObject o in scene) o.SendMessage("Update");
    foreach (GameObject o in scene) o.SendMessage("LateUpdate");
}
