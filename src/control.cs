/*
 * Turns player input into lane moves, jumps and slides for the runner object ziom, with matching
 * sounds and camera animations. MoveLeft and MoveRight start coroutines that shift ziom's local x
 * and keep LanePosition as a lane count; a blocked side sensor or the edge gives a short bounce
 * instead. jump and slizg do nothing in the tutorial. jump2 adds upward force and may start
 * CheckHighJump, which after a delay sets wysokiskok and plays the high-jump camera. The static
 * flags slizga, wysokiskok and IsWaitingJumpCamera let other scripts read the slide and high-jump
 * state.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class control : MonoBehaviour
{
    public GameObject ziom;

    public byte Step;

    /// <summary>
    /// Starts at 10 and stays within 0..20, so the player can make up to ten moves each way from
    /// the start; each move shifts local x by 2 units.
    /// </summary>
    public byte LanePosition;

    public GameObject koles;

    public GameObject glowa;

    public GameObject kamerapod;

    public GameObject kameramegaskok;

    public GameObject kamerabok;

    public GameObject zderzenie;

    [System.NonSerialized]
    public static bool slizga;

    public GameObject cialo;

    public GameObject skokinapis;

    public AudioClip SideHit1;

    public AudioClip SideHit2;

    public AudioClip SideHit3;

    public AudioClip SideBounceSound;

    public AudioClip sslizg;

    public AudioClip fikolek;

    public AudioClip sjump1;

    public AudioClip sjump2;

    public AudioClip sjump3;

    public AudioClip sjump4;

    public AudioClip sjump5;

    public AudioClip sjump6;

    public AudioClip sjump7;

    public AudioClip sjump8;

    /// <summary>
    /// True only for the 0.5 s that WaitJumpCamera runs after the high-jump camera starts.
    /// </summary>
    [System.NonSerialized]
    public static bool IsWaitingJumpCamera;

    /// <summary>
    /// Set by CheckHighJump and not cleared in this class; while it is true, jump2 starts no new
    /// CheckHighJump.
    /// </summary>
    [System.NonSerialized]
    public static bool wysokiskok;

    [System.NonSerialized]
    public static int ilejestchowanych;

    public virtual void Start()
    {
        slizga = false;
        LanePosition = 10;
        IsWaitingJumpCamera = false;
    }

    public virtual void MoveLeft()
    {
        // The else belongs to the inner if. During a collision or the tutorial, nothing happens;
        // otherwise a blocked left sensor or LanePosition at 0 gives a bounce.
        if (!biegnie.HasCollided && !game_czyzderzenie.tutorial) if (!LeftObstacleSensor.jestobok && LanePosition > 0)
        {
            StartCoroutine(MoveLeftRoutine());
            kamerabok.GetComponent<Animation>().Play("kamera_wlewo");
            bokglos();
            // The lane is updated at once while the routine is still moving, so a quick second
            // press is checked against the new lane.
            LanePosition--;
        }
        else
        {
            StartCoroutine(BounceLeftRoutine());
            GetComponent<AudioSource>().PlayOneShot(SideBounceSound);
        }
    }

    /// <summary>
    /// Ten steps of 0.2 move 2 units left. Each routine counts its own steps, so a move started
    /// while another still runs does not cut it short or stretch it.
    /// </summary>
    public virtual IEnumerator MoveLeftRoutine()
    {
        byte Step = 1;
        while (Step < 11)
        {
            Vector3 position = ziom.transform.localPosition;
            position.x = position.x - 0.2f;
            ziom.transform.localPosition = position;
            yield return new UnityEngine.WaitForSeconds(0.007f);
            Step++;
        }
    }

    /// <summary>
    /// Two steps of 0.12 out and two back have a net shift of zero, so ziom ends where it started
    /// unless another routine moves it in the meantime.
    /// </summary>
    public virtual IEnumerator BounceLeftRoutine()
    {
        byte Step = 1;
        while (Step < 3)
        {
            Vector3 position = ziom.transform.localPosition;
            position.x = position.x - 0.12f;
            ziom.transform.localPosition = position;
            yield return new UnityEngine.WaitForSeconds(0.02f);
            Step++;
        }

        Step = 1;
        while (Step < 3)
        {
            Vector3 position = ziom.transform.localPosition;
            position.x = position.x + 0.12f;
            ziom.transform.localPosition = position;
            yield return new UnityEngine.WaitForSeconds(0.02f);
            Step++;
        }
    }

    public virtual void MoveRight()
    {
        // Same rule as MoveLeft, using the right sensor and the upper edge of 20.
        if (!biegnie.HasCollided && !game_czyzderzenie.tutorial) if (!RightObstacleSensor.jestobok && LanePosition < 20)
        {
            StartCoroutine(MoveRightRoutine());
            kamerabok.GetComponent<Animation>().Play("kamera_wprawo");
            bokglos();
            LanePosition++;
        }
        else
        {
            StartCoroutine(BounceRightRoutine());
            GetComponent<AudioSource>().PlayOneShot(SideBounceSound);
        }
    }

    /// <summary>
    /// Mirrors MoveLeftRoutine: ten steps of 0.2 to the right, 2 units in total.
    /// </summary>
    public virtual IEnumerator MoveRightRoutine()
    {
        byte Step = 1;
        while (Step < 11)
        {
            Vector3 position = ziom.transform.localPosition;
            position.x = position.x + 0.2f;
            ziom.transform.localPosition = position;
            yield return new UnityEngine.WaitForSeconds(0.007f);
            Step++;
        }
    }

    public virtual IEnumerator BounceRightRoutine()
    {
        byte Step = 1;
        while (Step < 3)
        {
            Vector3 position = ziom.transform.localPosition;
            position.x = position.x + 0.12f;
            ziom.transform.localPosition = position;
            yield return new UnityEngine.WaitForSeconds(0.02f);
            Step++;
        }

        Step = 1;
        while (Step < 3)
        {
            Vector3 position = ziom.transform.localPosition;
            position.x = position.x - 0.12f;
            ziom.transform.localPosition = position;
            yield return new UnityEngine.WaitForSeconds(0.02f);
            Step++;
        }
    }

    public virtual void jump()
    {
        // A jump is refused while sliding.
        if (!slizga && !game_czyzderzenie.tutorial) jump2();
    }

    public virtual void jump2()
    {
        // && binds tighter than ||, so on the ground any jump works, while in the air a jump needs
        // kasa.dublejump and skokow above 0.
        if (game_czygrunt.czygrunt || kasa.dublejump && game_czygrunt.skokow > 0)
        {
            jumpglos();
            ziom.GetComponent<Rigidbody>().AddForce(ziom.transform.up * 550f);
            // CheckHighJump starts only when no high jump is flagged yet and kasa.dublejump or
            // kasa.jetpack is set.
            if (!wysokiskok)
            if (kasa.dublejump || kasa.jetpack)
            StartCoroutine(CheckHighJump());
            // Decremented on every jump, ground jumps included.
            game_czygrunt.skokow--;
            gmisje.skoki++;
            skokinapis.GetComponent<GUIText>().text = gmisje.skoki.ToString();
        }
    }

    public virtual void slizg()
    {
        if (!game_czyzderzenie.tutorial) StartCoroutine(slizg2());
    }

    public virtual IEnumerator slizg2()
    {
        // The else covers both being airborne and already sliding; in either case ziom is pushed
        // down with a -600 force instead of sliding.
        if (game_czygrunt.czygrunt && !slizga)
        {
            if (game_czyslizg.mozna)
            {
                slizga = true;
                GetComponent<AudioSource>().PlayOneShot(sslizg);
                koles.GetComponent<Animator>().SetTrigger("k_slizg");
                // zderzenie's collider stays off for the 0.5 s slide.
                zderzenie.GetComponent<Collider>().enabled = false;
                yield return new UnityEngine.WaitForSeconds(0.5f);
                // If game_poslizgu.niewstawaj is true at this moment, slizga stays true and the
                // collider stays off; this routine does not restore them.
                if (!game_poslizgu.niewstawaj)
                {
                    koles.GetComponent<Animator>().SetTrigger("k_slizg_up");
                    Debug.Log("up");
                    slizga = false;
                    zderzenie.GetComponent<Collider>().enabled = true;
                }
            }
        }
        else
        {
            ziom.GetComponent<Rigidbody>().AddForce(ziom.transform.up * -600f);
            bokglos();
        }
    }

    public virtual void bokglos()
    {
        // Random.Range with ints excludes the maximum, so rzut is 1, 2 or 3, one value per side
        // clip.
        int rzut = UnityEngine.Random.Range(1, 4);
        if (rzut == 1) GetComponent<AudioSource>().PlayOneShot(SideHit1); else if (rzut == 2) GetComponent<AudioSource>().PlayOneShot(SideHit2); else if (rzut == 3) GetComponent<AudioSource>().PlayOneShot(SideHit3);
    }

    public virtual void jumpglos()
    {
        // Gives 1 to 8, one value per jump clip.
        int rzut = UnityEngine.Random.Range(1, 9);
        if (rzut == 1) GetComponent<AudioSource>().PlayOneShot(sjump1); else if (rzut == 2) GetComponent<AudioSource>().PlayOneShot(sjump2); else if (rzut == 3) GetComponent<AudioSource>().PlayOneShot(sjump3); else if (rzut == 4) GetComponent<AudioSource>().PlayOneShot(sjump4); else if (rzut == 5) GetComponent<AudioSource>().PlayOneShot(sjump5); else if (rzut == 6) GetComponent<AudioSource>().PlayOneShot(sjump6); else if (rzut == 7) GetComponent<AudioSource>().PlayOneShot(sjump7); else if (rzut == 8) GetComponent<AudioSource>().PlayOneShot(sjump8);
    }

    public virtual IEnumerator CheckHighJump()
    {
        // megajump shortens the wait from 2 s to 1 s.
        if (kasa.megajump) yield return new UnityEngine.WaitForSeconds(1); else yield return new UnityEngine.WaitForSeconds(2);
        // The high jump counts only if ziom is still off the ground after the wait,
        // game_czywysoko.dotklo is false and no high jump is flagged yet.
        if (!game_czygrunt.czygrunt && !game_czywysoko.dotklo && !wysokiskok)
        {
            wysokiskok = true;
            kameramegaskok.GetComponent<Animation>().Play("kameraskok_start");
            StartCoroutine(WaitJumpCamera());
        }
    }

    public virtual IEnumerator WaitJumpCamera()
    {
        IsWaitingJumpCamera = true;
        yield return new UnityEngine.WaitForSeconds(0.5f);
        IsWaitingJumpCamera = false;
    }

    public virtual void JumpAction()
    {
        // Forwards to jump, so the slide and tutorial checks still apply.
        jump();
    }
}
