/*
 * Checks the particle graph: each test has a sphere with a Base material, an emitter whose
 * Varaebles deals 10 damage, and the graph with a DMG material. Hit sends the sphere the message
 * the engine sends on a particle collision. Frames are 0.05 s long, so two frames make the tenth
 * of a second that the DMG flash lasts.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ParticleTests : Scene
{
    private readonly GameObject sphere;
    private readonly GameObject emitter;
    private readonly TestParticlesCollisionEvent_Component graph;

    public ParticleTests()
    {
        sphere = Make("Sphere");
        sphere.AddComponent<Renderer>().materials = new[] { new Material { name = "Base" } };
        emitter = Make("Particle System");
        emitter.AddComponent<Varaebles>().Damage = 10;
        graph = Make("Graph").AddComponent<TestParticlesCollisionEvent_Component>();
        graph.ExposedVariables.DMG = new Material { name = "DMG" };
        Begin(0.05f);
    }

    private void Hit(GameObject from)
    {
        sphere.SendMessage("OnParticleCollision", from);
    }

    private string[] Materials()
    {
        return sphere.GetComponent<Renderer>().materials.Select(m => m.name).ToArray();
    }

    [Fact]
    public void HitLowersHealthByEmitterDamage()
    {
        Hit(emitter);
        Assert.Equal(90, graph.ExposedVariables.health);
        // An object with no Varaebles deals no damage.
        Hit(Make("Bare emitter"));
        Assert.Equal(90, graph.ExposedVariables.health);
    }

    [Fact]
    public void HitFlashesDmgForATenthOfASecondOneAtATime()
    {
        Hit(emitter);
        Assert.Equal(new[] { "Base", "DMG" }, Materials());
        Frames(1);
        Hit(emitter);
        Assert.Equal(80, graph.ExposedVariables.health);
        Assert.Equal(new[] { "Base", "DMG" }, Materials());
        // Two frames (0.1 s) after the first hit the flash ends, even though a second hit came in
        // between.
        Frames(1);
        Assert.Equal(new[] { "Base" }, Materials());
        Hit(emitter);
        Assert.Equal(new[] { "Base", "DMG" }, Materials());
    }

    [Fact]
    public void DisabledComponentIgnoresHitsUntilEnabled()
    {
        // Setting enabled to false sends OnDisable, so the graph takes no hits until enabled is
        // set back to true.
        graph.enabled = false;
        Hit(emitter);
        Assert.Equal(100, graph.ExposedVariables.health);
        graph.enabled = true;
        Hit(emitter);
        Assert.Equal(90, graph.ExposedVariables.health);
    }
}
