[global::System.Serializable]
public class Play_animations_Raptor : global::UnityEngine.MonoBehaviour
{
    public Play_animations_Raptor()
    {
    }

    /// <summary>
    /// Unity calls this several times per frame, once per GUI event; GUI.Button returns true only
    /// on the event where the click completes, so each press starts one crossfade.
    /// </summary>
    public virtual void OnGUI()
    {
        // Buttons are 20 px tall and stepped 25 px apart from y = 50, leaving 5 px gaps; the 17th
        // sits at y = 450. Each call needs an Animation component on this GameObject with a clip
        // of exactly the quoted name; the button label plays no part.
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 50, 80, 20), "Idle"))
            this.animation.CrossFade("idle");
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 75, 80, 20), "Creep"))
            this.animation.CrossFade("Creep");
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 100, 80, 20), "Walk"))
            this.animation.CrossFade("Walk");
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 125, 80, 20), "Run"))
            this.animation.CrossFade("Run");
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 150, 80, 20), "Full_Jump"))
            this.animation.CrossFade("Full_Jump");
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 175, 80, 20), "Jump pose1"))
            this.animation.CrossFade("Jump Pose1");
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 200, 80, 20), "Jump Pose2"))
            this.animation.CrossFade("Jump Pose2");
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 225, 80, 20), "Jump Pose3"))
            this.animation.CrossFade("Jump Pose3");
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 250, 80, 20), "Jump Pose4"))
            this.animation.CrossFade("Jump Pose4");
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 275, 80, 20), "Land on thing"))
            this.animation.CrossFade("Land_on_thing");
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 300, 80, 20), "Landed eat"))
            this.animation.CrossFade("Landed_eat");
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 325, 80, 20), "Jump off thing"))
            this.animation.CrossFade("Jump_off_thing");
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 350, 80, 20), "Look right"))
            this.animation.CrossFade("Look_right");
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 375, 80, 20), "Look left"))
            this.animation.CrossFade("Look_left");
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 400, 80, 20), "Sniff"))
            this.animation.CrossFade("Sniff");
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 425, 80, 20), "Hit"))
            this.animation.CrossFade("Hit");
        if (global::UnityEngine.GUI.Button(new global::UnityEngine.Rect(50, 450, 80, 20), "Death"))
            this.animation.CrossFade("Death");
    }

    public virtual void Main()
    {
    }
}
