/*
 * Checks the turret graph through its component: each test builds a turret with LookTime 1 and
 * objects on the X axis, runs 0.25 s frames through the Scene base, and compares the turret's
 * forward vector with the direction it should face. A set Target is faced directly, an empty one
 * is filled from the first object with the tag, and a tag that no object carries leaves the turret
 * unturned.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class LookAtTests : Scene
{
    private LookAtTarget_orTagObj_Component Turret(GameObject target, string tag)
    {
        LookAtTarget_orTagObj_Component turret = Make("Turret").AddComponent<LookAtTarget_orTagObj_Component>();
        turret.ExposedVariables.LookTime = 1;
        turret.ExposedVariables.Target = target;
        turret.ExposedVariables.TagIfTargetNull = tag;
        return turret;
    }

    private GameObject Placed(string tag, float x)
    {
        GameObject placed = Make("Enemy");
        placed.tag = tag;
        placed.transform.position = new Vector3(x, 0, 0);
        return placed;
    }

    private static void AssertFacing(Vector3 expected, LookAtTarget_orTagObj_Component turret)
    {
        // The 1e-4 tolerance absorbs float rounding in building and applying the rotation, and the
        // message shows the actual forward vector when the check fails.
        Assert.True(Vector3.Distance(expected, turret.transform.forward) < 1e-4f, turret.transform.forward.ToString());
    }

    [Fact]
    public void SetTargetIsFacedAfterLookTime()
    {
        LookAtTarget_orTagObj_Component turret = Turret(Placed("Untagged", 5), "");
        Begin(0.25f);
        Frames(3); // the start event on the first frame, then half of LookTime
        Assert.True(Vector3.Distance(Vector3.UnitX, turret.transform.forward) > 0.1f);
        // Two more frames bring the turning time to 4 × 0.25 = 1 s, which equals LookTime, so the
        // final rotation is set exactly.
        Frames(2);
        AssertFacing(Vector3.UnitX, turret);
    }

    [Fact]
    public void EmptyTargetTakesFirstTaggedObject()
    {
        // This object is made first, so it comes first in the scene's tag search and is chosen
        // over the one at x = 5.
        GameObject first = Placed("Enemy", -5);
        Placed("Enemy", 5);
        LookAtTarget_orTagObj_Component turret = Turret(null, "Enemy");
        Begin(0.25f);
        Frames(5);
        Assert.Same(first, turret.ExposedVariables.Target);
        AssertFacing(-Vector3.UnitX, turret);
    }

    [Theory]
    [InlineData("Nobody")]
    [InlineData("")]
    public void UnmatchedOrEmptyTagLeavesOwnerUnturned(string tag)
    {
        Placed("Enemy", 5);
        LookAtTarget_orTagObj_Component turret = Turret(null, tag);
        Begin(0.25f);
        Frames(5);
        Assert.Null(turret.ExposedVariables.Target);
        // The identity rotation's forward vector is +Z.
        AssertFacing(Vector3.UnitZ, turret);
    }
}
