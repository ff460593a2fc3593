/*
 * Decides a level's outcome from what this object collides with: the loaded scene name and the
 * other object's tag pick a win or a loss. OnCollisionEnter never settles anything itself; it
 * schedules Kazandin or Kaybettin two seconds ahead with Invoke, and the decided flag they share
 * makes them one-shot. A win records the level as completed and opens the result box with a random
 * count from 1 to 3 and three buttons, a loss opens it with 0 and two. The button callbacks reload
 * the current scene or load the LevelSelect scene.
 */
using UnityEngine;

/// <summary>
/// Unity sends OnCollisionEnter only between non-trigger colliders where at least one side has a
/// non-kinematic Rigidbody, so without that setup no outcome is ever scheduled.
/// </summary>
public class mermicol : MonoBehaviour
{
    /// <summary>
    /// Public, so it is serialized and shown in the Inspector, but OnCollisionEnter overwrites it
    /// with the loaded scene name before every comparison, so a value set there never takes part in
    /// a decision.
    /// </summary>
    public string bolumadi;

    /// <summary>
    /// Set by the first Kazandin or Kaybettin call to run; later ones then do nothing.
    /// </summary>
    private bool decided;

    private void Start()
    {
    }

    private void Update()
    {
    }

    /// <summary>
    /// Every collision is tested again, so each hit schedules its own delayed Kazandin or Kaybettin
    /// call, and only the first of those to run decides. Objects whose tag is not one of the
    /// fifteen character tags schedule nothing.
    /// </summary>
    private void OnCollisionEnter(Collision col)
    {
        // Read on each collision instead of once in Start, so the tests below always use the scene
        // loaded at the moment of the hit.
        this.bolumadi = Application.loadedLevelName;
        // Win chain: each of sahne1 to sahne30 has one target tag, and a hit wins only when both
        // the scene name and the tag match, by exact, case-sensitive string equality. Scenes
        // sahne1 to sahne15 take the tags in the order Father, Female01, Female02, Janitor,
        // Male_01, Male_03, Male_04, Mother, Grandmother, Salesman, Salesman_01, Reader,
        // Prisoner_01, Prisoner_02, Security, and sahne16 to sahne30 repeat that order, so scene n
        // and scene n+15 share a target.
        if ((this.bolumadi == "sahne1") && (col.gameObject.tag == "Father"))
        {
            // Invoke finds the method by its name string at run time, so this text must stay equal
            // to the method name Kazandin; renaming one without the other breaks the call.
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne2") && (col.gameObject.tag == "Female01"))
        {
            // Example: in sahne2 a hit on Female01 wins here, while the same hit in sahne1 fails
            // every win test and schedules a loss further down.
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne3") && (col.gameObject.tag == "Female02"))
        {
            // Female01 and Female02 are separate tags, so a Female02 hit in sahne2 does not win.
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne4") && (col.gameObject.tag == "Janitor"))
        {
            // Janitor is the target only in sahne4 and sahne19; in every other scene a Janitor hit
            // falls through to the loss conditions.
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne5") && (col.gameObject.tag == "Male_01"))
        {
            // Tag names must match exactly, underscores included: Male_01 here, Male_03 and
            // Male_04 in the next two conditions.
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne6") && (col.gameObject.tag == "Male_03"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne7") && (col.gameObject.tag == "Male_04"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne8") && (col.gameObject.tag == "Mother"))
        {
            // Example: with bolumadi equal to sahne8, a Mother hit reaches the condition above
            // after the seven earlier scene tests fail, and schedules a win.
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne9") && (col.gameObject.tag == "Grandmother"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne10") && (col.gameObject.tag == "Salesman"))
        {
            // Salesman and Salesman_01 are distinct tags: Salesman wins only in sahne10 and
            // sahne25, Salesman_01 only in sahne11 and sahne26.
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne11") && (col.gameObject.tag == "Salesman_01"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne12") && (col.gameObject.tag == "Reader"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne13") && (col.gameObject.tag == "Prisoner_01"))
        {
            // Prisoner_01 and Prisoner_02 are the targets of sahne13 and sahne14, and again of
            // sahne28 and sahne29.
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne14") && (col.gameObject.tag == "Prisoner_02"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne15") && (col.gameObject.tag == "Security"))
        {
            // Last of the first fifteen pairs; the next fifteen reuse the same tags in the same
            // order.
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne16") && (col.gameObject.tag == "Father"))
        {
            // The scene tests compare whole strings, so sahne16 never passes the sahne1 test and
            // sahne1 never passes the sahne10 to sahne19 tests; at most one win condition can
            // hold, so the order of these branches does not change which one fires.
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne17") && (col.gameObject.tag == "Female01"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne18") && (col.gameObject.tag == "Female02"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne19") && (col.gameObject.tag == "Janitor"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne20") && (col.gameObject.tag == "Male_01"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne21") && (col.gameObject.tag == "Male_03"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne22") && (col.gameObject.tag == "Male_04"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne23") && (col.gameObject.tag == "Mother"))
        {
            // Example: a Grandmother hit in sahne23 fails the condition above on its tag, fails
            // the sahne24 test on the scene name, and goes on to the loss conditions.
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne24") && (col.gameObject.tag == "Grandmother"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne25") && (col.gameObject.tag == "Salesman"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne26") && (col.gameObject.tag == "Salesman_01"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne27") && (col.gameObject.tag == "Reader"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne28") && (col.gameObject.tag == "Prisoner_01"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne29") && (col.gameObject.tag == "Prisoner_02"))
        {
            base.Invoke("Kazandin", 2f);
        }
        else if ((this.bolumadi == "sahne30") && (col.gameObject.tag == "Security"))
        {
            // Final win pair. A scene named outside sahne1 to sahne30 never wins, yet, as the loss
            // lists below ignore the scene, its character hits still lose.
            base.Invoke("Kazandin", 2f);
        }
        else if (((this.bolumadi == "sahne1") && (col.gameObject.tag == "Janitor")) || (((((col.gameObject.tag == "Female01") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Mother")) || ((col.gameObject.tag == "Grandmother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || (col.gameObject.tag == "Security"))))
        {
            // The parentheses tie the scene test only to Janitor; the long || list after it
            // ignores the scene. So in any scene whose win test failed, a hit on any of these
            // thirteen tags, every character tag but Father and Janitor, schedules a loss here,
            // and Janitor adds one only in sahne1. Example: in sahne5, a Reader hit fails the
            // sahne12 and sahne27 win tests, which need those scene names, and lands here.
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne2") && (col.gameObject.tag == "Janitor")) || (((((col.gameObject.tag == "Female02") || (col.gameObject.tag == "Male_01")) || ((col.gameObject.tag == "Male_03") || (col.gameObject.tag == "Male_04"))) || (((col.gameObject.tag == "Father") || (col.gameObject.tag == "Mother")) || ((col.gameObject.tag == "Grandmother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            // The condition above is tested only when every earlier one failed. Its list also
            // ignores the scene and includes Father, so a Father hit schedules a loss in every
            // scene except sahne1 and sahne16, where it wins; Janitor matches here only in sahne2.
            // Example: a Father hit in sahne3 fails the win tests and the sahne1 loss condition,
            // then matches here.
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne3") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Male_01")) || ((col.gameObject.tag == "Male_03") || (col.gameObject.tag == "Male_04"))) || (((col.gameObject.tag == "Father") || (col.gameObject.tag == "Mother")) || ((col.gameObject.tag == "Grandmother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            // Janitor is in this scene-independent list, so a Janitor hit in any scene but sahne1,
            // sahne2, sahne4 and sahne19 schedules its loss here. With the two loss conditions
            // before it, every one of the fifteen character tags has by now scheduled a loss
            // whenever its win test failed.
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne4") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Female02") || (col.gameObject.tag == "Male_01")) || ((col.gameObject.tag == "Male_03") || (col.gameObject.tag == "Male_04"))) || (((col.gameObject.tag == "Father") || (col.gameObject.tag == "Mother")) || ((col.gameObject.tag == "Grandmother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            // Every loss condition has the same shape: its scene name paired with one tag that is
            // not that scene's target, Janitor for sahne1, sahne2, sahne16 and sahne17 and
            // Female01 for the rest, or any of the thirteen tags that are neither the target nor
            // the paired tag. Here sahne4 is paired with Female01 and the list leaves out Janitor,
            // the sahne4 target.
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne5") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_03") || (col.gameObject.tag == "Male_04"))) || (((col.gameObject.tag == "Father") || (col.gameObject.tag == "Mother")) || ((col.gameObject.tag == "Grandmother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne6") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_04"))) || (((col.gameObject.tag == "Father") || (col.gameObject.tag == "Mother")) || ((col.gameObject.tag == "Grandmother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            // Pairs sahne6 with Female01 and leaves Male_03, its target, out of the list.
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne7") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Father") || (col.gameObject.tag == "Mother")) || ((col.gameObject.tag == "Grandmother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne8") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Father")) || ((col.gameObject.tag == "Grandmother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            // Leaves out Mother, the target of sahne8 and sahne23.
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne9") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Father")) || ((col.gameObject.tag == "Mother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne10") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Father")) || ((col.gameObject.tag == "Mother") || (col.gameObject.tag == "Grandmother")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            // Leaves out Salesman but keeps Salesman_01, the sahne11 target.
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne11") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Father")) || ((col.gameObject.tag == "Mother") || (col.gameObject.tag == "Grandmother")))) || ((((col.gameObject.tag == "Salesman") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne12") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Father")) || ((col.gameObject.tag == "Mother") || (col.gameObject.tag == "Grandmother")))) || (((col.gameObject.tag == "Salesman") || (col.gameObject.tag == "Salesman_01")) || (((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02")) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father"))))))
        {
            // The last terms are grouped differently from the conditions above, but a chain of ||
            // gives the same result in any grouping.
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne13") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Father")) || ((col.gameObject.tag == "Mother") || (col.gameObject.tag == "Grandmother")))) || (((col.gameObject.tag == "Salesman") || (col.gameObject.tag == "Salesman_01")) || (((col.gameObject.tag == "Reader") || (col.gameObject.tag == "Prisoner_02")) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father"))))))
        {
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne14") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Father")) || ((col.gameObject.tag == "Mother") || (col.gameObject.tag == "Grandmother")))) || (((col.gameObject.tag == "Salesman") || (col.gameObject.tag == "Salesman_01")) || (((col.gameObject.tag == "Reader") || (col.gameObject.tag == "Prisoner_01")) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father"))))))
        {
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne15") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Father")) || ((col.gameObject.tag == "Mother") || (col.gameObject.tag == "Grandmother")))) || (((col.gameObject.tag == "Salesman") || (col.gameObject.tag == "Salesman_01")) || (((col.gameObject.tag == "Reader") || (col.gameObject.tag == "Prisoner_01")) || ((col.gameObject.tag == "Prisoner_02") || (col.gameObject.tag == "Father"))))))
        {
            // Leaves out Security, the target of sahne15 and sahne30.
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne16") && (col.gameObject.tag == "Janitor")) || (((((col.gameObject.tag == "Female01") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Mother")) || ((col.gameObject.tag == "Grandmother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || (col.gameObject.tag == "Security"))))
        {
            // Built like the sahne1 condition: Janitor is the paired tag and Father, the target,
            // is left out.
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne17") && (col.gameObject.tag == "Janitor")) || (((((col.gameObject.tag == "Female02") || (col.gameObject.tag == "Male_01")) || ((col.gameObject.tag == "Male_03") || (col.gameObject.tag == "Male_04"))) || (((col.gameObject.tag == "Father") || (col.gameObject.tag == "Mother")) || ((col.gameObject.tag == "Grandmother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            // Pairs Janitor with sahne17, as the sahne2 condition does, since Female01 is this
            // scene's target.
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne18") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Male_01")) || ((col.gameObject.tag == "Male_03") || (col.gameObject.tag == "Male_04"))) || (((col.gameObject.tag == "Father") || (col.gameObject.tag == "Mother")) || ((col.gameObject.tag == "Grandmother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            // From sahne18 on, every loss condition pairs Female01 with its scene name again.
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne19") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Female02") || (col.gameObject.tag == "Male_01")) || ((col.gameObject.tag == "Male_03") || (col.gameObject.tag == "Male_04"))) || (((col.gameObject.tag == "Father") || (col.gameObject.tag == "Mother")) || ((col.gameObject.tag == "Grandmother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            // Leaves out Janitor, this scene's target, although the scene clause names Female01.
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne20") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_03") || (col.gameObject.tag == "Male_04"))) || (((col.gameObject.tag == "Father") || (col.gameObject.tag == "Mother")) || ((col.gameObject.tag == "Grandmother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne21") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_04"))) || (((col.gameObject.tag == "Father") || (col.gameObject.tag == "Mother")) || ((col.gameObject.tag == "Grandmother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne22") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Father") || (col.gameObject.tag == "Mother")) || ((col.gameObject.tag == "Grandmother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne23") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Father")) || ((col.gameObject.tag == "Grandmother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne24") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Father")) || ((col.gameObject.tag == "Mother") || (col.gameObject.tag == "Salesman")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne25") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Father")) || ((col.gameObject.tag == "Mother") || (col.gameObject.tag == "Grandmother")))) || ((((col.gameObject.tag == "Salesman_01") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne26") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Father")) || ((col.gameObject.tag == "Mother") || (col.gameObject.tag == "Grandmother")))) || ((((col.gameObject.tag == "Salesman") || (col.gameObject.tag == "Reader")) || ((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02"))) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father")))))
        {
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne27") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Father")) || ((col.gameObject.tag == "Mother") || (col.gameObject.tag == "Grandmother")))) || (((col.gameObject.tag == "Salesman") || (col.gameObject.tag == "Salesman_01")) || (((col.gameObject.tag == "Prisoner_01") || (col.gameObject.tag == "Prisoner_02")) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father"))))))
        {
            // Leaves out Reader, the target of sahne12 and sahne27.
            base.Invoke("Kaybettin", 2f);
            // Writes a fixed message to the Unity console after scheduling the loss; it has no
            // part in the outcome and no other branch logs.
            Debug.Log("Digerlerinden birini vurdum");
        }
        else if (((this.bolumadi == "sahne28") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Father")) || ((col.gameObject.tag == "Mother") || (col.gameObject.tag == "Grandmother")))) || (((col.gameObject.tag == "Salesman") || (col.gameObject.tag == "Salesman_01")) || (((col.gameObject.tag == "Reader") || (col.gameObject.tag == "Prisoner_02")) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father"))))))
        {
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne29") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Father")) || ((col.gameObject.tag == "Mother") || (col.gameObject.tag == "Grandmother")))) || (((col.gameObject.tag == "Salesman") || (col.gameObject.tag == "Salesman_01")) || (((col.gameObject.tag == "Reader") || (col.gameObject.tag == "Prisoner_01")) || ((col.gameObject.tag == "Security") || (col.gameObject.tag == "Father"))))))
        {
            // Leaves out Prisoner_02, the target of sahne14 and sahne29.
            base.Invoke("Kaybettin", 2f);
        }
        else if (((this.bolumadi == "sahne30") && (col.gameObject.tag == "Female01")) || (((((col.gameObject.tag == "Janitor") || (col.gameObject.tag == "Female02")) || ((col.gameObject.tag == "Male_01") || (col.gameObject.tag == "Male_03"))) || (((col.gameObject.tag == "Male_04") || (col.gameObject.tag == "Father")) || ((col.gameObject.tag == "Mother") || (col.gameObject.tag == "Grandmother")))) || (((col.gameObject.tag == "Salesman") || (col.gameObject.tag == "Salesman_01")) || (((col.gameObject.tag == "Reader") || (col.gameObject.tag == "Prisoner_01")) || ((col.gameObject.tag == "Prisoner_02") || (col.gameObject.tag == "Father"))))))
        {
            // Last loss test; when it fails too, OnCollisionEnter ends without scheduling any
            // call.
            base.Invoke("Kaybettin", 2f);
        }
    }

    /// <summary>
    /// Runs two seconds after a winning hit. Example: a winning hit at 0 s and a losing hit at 0.5
    /// s schedule calls for 2 s and 2.5 s; this one runs first, sets decided, and the loss at 2.5 s
    /// returns at once. A loss scheduled earlier than the win blocks it the same way.
    /// </summary>
    private void Kazandin()
    {
        if (this.decided)
        {
            return;
        }
        // Set before the calls below, so a later scheduled call returns early even if one of those
        // calls throws.
        this.decided = true;
        // Records completion under MadLevel.currentLevelName, not under the bolumadi scene name
        // used for the tests.
        MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true); // Collider oldu mu, level tamamlandi olarak  isaretle ( Yildizlari goruntule.)
        int randomCount = UnityEngine.Random.Range(1, 4); // Random olarak 1, 2 veya 3 sayisi sec.
        // Passes true, the 1 to 3 count and three callbacks in the order choose levels, replay,
        // next level; the loss path passes false, 0 and only the first two, so only a win hands
        // DoNextLevel to the result box.
        ResultManager.Instance.ShowResultBox(true, randomCount, new CallbackFunction[] {
            this.DoChooseLevels,
            this.DoReplay,
            this.DoNextLevel
        });
    }

    /// <summary>
    /// Same guard as Kazandin but without SetCompleted, so a loss leaves the level's completion
    /// record as it was.
    /// </summary>
    private void Kaybettin()
    {
        if (this.decided)
        {
            return;
        }
        this.decided = true;
        // 0 takes the place of the random count a win passes.
        ResultManager.Instance.ShowResultBox(false, 0, new CallbackFunction[] {
            this.DoChooseLevels,
            this.DoReplay
        });
    }

    private void DoChooseLevels() // Bolum secimi butonu.
    {
        // Loads through MadLevel by the name LevelSelect; the string must match that level's name
        // exactly.
        MadLevelManager.MadLevel.LoadLevelByName("LevelSelect");
    }

    private void DoReplay() // Ayni bolumu tekrar oynatir.
    {
        // Reloads the current scene by its build index, so the level starts over.
        Application.LoadLevel(Application.loadedLevel);
    }

    private void DoNextLevel()
    {
        // Loads the same LevelSelect scene as DoChooseLevels rather than a following level.
        MadLevelManager.MadLevel.LoadLevelByName("LevelSelect");
    }
}
