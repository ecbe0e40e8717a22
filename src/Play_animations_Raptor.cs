/*
 * Draws a column of buttons, each cross-fading this GameObject's Animation component to one named
 * clip, so clips can be previewed by hand.
 */
using UnityEngine;

public class Play_animations_Raptor : MonoBehaviour
{
    /// <summary>
    /// OnGUI can run several times per frame, but GUI.Button returns true only for the event that
    /// completes a click, so one click starts one cross-fade.
    /// </summary>
    public void OnGUI()
    {
        // Buttons are 80 by 20 pixels at x 50, each 25 pixels below the last.
        if (GUI.Button(new Rect(50, 50, 80, 20), "Idle"))
            animation.CrossFade("idle");
        if (GUI.Button(new Rect(50, 75, 80, 20), "Creep"))
            animation.CrossFade("Creep");
        if (GUI.Button(new Rect(50, 100, 80, 20), "Walk"))
            animation.CrossFade("Walk");
        if (GUI.Button(new Rect(50, 125, 80, 20), "Run"))
            animation.CrossFade("Run");
        if (GUI.Button(new Rect(50, 150, 80, 20), "Full_Jump"))
            animation.CrossFade("Full_Jump");
        if (GUI.Button(new Rect(50, 175, 80, 20), "Jump pose1"))
            animation.CrossFade("Jump Pose1");
        if (GUI.Button(new Rect(50, 200, 80, 20), "Jump Pose2"))
            animation.CrossFade("Jump Pose2");
        if (GUI.Button(new Rect(50, 225, 80, 20), "Jump Pose3"))
            animation.CrossFade("Jump Pose3");
        if (GUI.Button(new Rect(50, 250, 80, 20), "Jump Pose4"))
            animation.CrossFade("Jump Pose4");
        if (GUI.Button(new Rect(50, 275, 80, 20), "Land on thing"))
            animation.CrossFade("Land_on_thing");
        if (GUI.Button(new Rect(50, 300, 80, 20), "Landed eat"))
            animation.CrossFade("Landed_eat");
        if (GUI.Button(new Rect(50, 325, 80, 20), "Jump off thing"))
            animation.CrossFade("Jump_off_thing");
        if (GUI.Button(new Rect(50, 350, 80, 20), "Look right"))
            animation.CrossFade("Look_right");
        if (GUI.Button(new Rect(50, 375, 80, 20), "Look left"))
            animation.CrossFade("Look_left");
        if (GUI.Button(new Rect(50, 400, 80, 20), "Sniff"))
            animation.CrossFade("Sniff");
        if (GUI.Button(new Rect(50, 425, 80, 20), "Hit"))
            animation.CrossFade("Hit");
        // Death is the last row, at y 450, so a new button would go at y 475.
        if (GUI.Button(new Rect(50, 450, 80, 20), "Death"))
            animation.CrossFade("Death");
    }
}
