/*
 * Holds small Unity MonoBehaviours that share state mostly through PlayerPrefs keys and a few
 * static flags, plus integer enums for image-effect settings. The rating classes share the keys
 * rated, ratepotem and zestaw: ratebaza decides on each Start whether the prompt appears, and its
 * three buttons record the answer. The tut_* triggers raise game_czyzderzenie.tutorial, freeze the
 * player and save a tutorial stage. tut_ok releases the player, and tutorial reads the saved stage
 * on the next Start to re-enable only the triggers not yet passed. The three camera detectors
 * share the static wykrywaczkamery.luka as a 2.5 second lock, so no shake starts while another one
 * holds it.
 */
using System;
/// <summary>
/// Decides at scene start whether to show the rating prompt, and advances the countdown started
/// when the player asked to be reminded later.
/// </summary>
[Serializable]
public class ratebaza : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject rate;
    public ratebaza() {
    }
    public virtual void Start() {
        // GetInt returns 0 for keys never set, so on a fresh install the prompt waits only for
        // zestaw to exceed 2. A stored rated of 1 blocks it for good, and a nonzero ratepotem
        // postpones it.
        if (UnityEngine.PlayerPrefs.GetInt("zestaw") > 2 && UnityEngine.PlayerPrefs.GetInt("rated") == 0 && UnityEngine.PlayerPrefs.GetInt("ratepotem") == 0) {
            this.rate.SetActive(true);
            this.rate.GetComponent<UnityEngine.Animation>().Play("rate_poka");
        }
        // The countdown runs only after the later button stored 1. Trace: pressing gives 1, each
        // following Start adds one, and the Start that reaches 16 resets the key to 0, so the
        // Start after that can show the prompt again. The show check above runs before this
        // increment, so the resetting Start does not show it itself.
        if (UnityEngine.PlayerPrefs.GetInt("rated") == 0 && UnityEngine.PlayerPrefs.GetInt("ratepotem") > 0) {
            UnityEngine.PlayerPrefs.SetInt("ratepotem", (UnityEngine.PlayerPrefs.GetInt("ratepotem") + 1));
            if (UnityEngine.PlayerPrefs.GetInt("ratepotem") > 15) {
                UnityEngine.PlayerPrefs.SetInt("ratepotem", 0);
            }
        }
    }
    public virtual void Main() {
    }
}
/// <summary>
/// Declining stores rated = 1 so ratebaza never shows the prompt again, then plays the hide clip on
/// the shared prompt object.
/// </summary>
[Serializable]
public class rateno : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject rate;
    public rateno() {
    }
    public virtual void OnMouseDown() {
        UnityEngine.PlayerPrefs.SetInt("rated", 1);
        this.rate.GetComponent<UnityEngine.Animation>().Play("rate_schowaj");
    }
    public virtual void Main() {
    }
}
/// <summary>
/// Stores ratepotem = 1, which starts ratebaza's countdown; rated stays 0, so the prompt can come
/// back.
/// </summary>
[Serializable]
public class ratepotem : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject rate;
    public ratepotem() {
    }
    public virtual void OnMouseDown() {
        UnityEngine.PlayerPrefs.SetInt("ratepotem", 1);
        this.rate.GetComponent<UnityEngine.Animation>().Play("rate_schowaj");
    }
    public virtual void Main() {
    }
}
/// <summary>
/// Accepting stores rated first, so the prompt stays off even if the app is left as soon as the
/// store page opens.
/// </summary>
[Serializable]
public class rateyes : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject rate;
    public rateyes() {
    }
    /// <summary>
    /// Unity runs an IEnumerator OnMouseDown as a coroutine. The thanks clip gets 2.5 s, then the
    /// store page opens, and 1 s later the hide clip plays.
    /// </summary>
    public virtual System.Collections.IEnumerator OnMouseDown() {
        UnityEngine.PlayerPrefs.SetInt("rated", 1);
        this.rate.GetComponent<UnityEngine.Animation>().Play("rate_thanks");
        yield return new UnityEngine.WaitForSeconds(2.5f);
        UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.BrisaFen.RunFastRun");
        yield return new UnityEngine.WaitForSeconds(1);
        this.rate.GetComponent<UnityEngine.Animation>().Play("rate_schowaj");
    }
    public virtual void Main() {
    }
}
/// <summary>
/// Touch button that forwards presses on its GUITexture to the control component on kontrole.
/// </summary>
[Serializable]
public class s_dol : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject kontrole;
    public s_dol() {
    }
    public virtual void Update() {
        for (int i = 0; i < UnityEngine.Input.touchCount; ++i) {
            UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
            // Only touches in their Began phase count, so holding a finger down fires once.
            // HitTest compares the screen-space touch position with this object's GUITexture, and
            // two fingers starting on it in the same frame give two calls.
            if (touch.phase == UnityEngine.TouchPhase.Began && ((UnityEngine.GUIElement) this.gameObject.GetComponent(typeof(UnityEngine.GUITexture))).HitTest(touch.position)) {
                ((control) this.kontrole.GetComponent(typeof(control))).slizg();
            }
        }
    }
    public virtual void Main() {
    }
}
/// <summary>
/// Same touch handling as s_dol, but it calls jump.
/// </summary>
[Serializable]
public class s_gora : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject kontrole;
    public s_gora() {
    }
    public virtual void Update() {
        for (int i = 0; i < UnityEngine.Input.touchCount; ++i) {
            UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
            if (touch.phase == UnityEngine.TouchPhase.Began && ((UnityEngine.GUIElement) this.gameObject.GetComponent(typeof(UnityEngine.GUITexture))).HitTest(touch.position)) {
                ((control) this.kontrole.GetComponent(typeof(control))).jump();
            }
        }
    }
    public virtual void Main() {
    }
}
/// <summary>
/// Same touch handling as s_dol, but it calls MoveLeft.
/// </summary>
[Serializable]
public class s_lewo : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject kontrole;
    public s_lewo() {
    }
    public virtual void Update() {
        for (int i = 0; i < UnityEngine.Input.touchCount; ++i) {
            UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
            if (touch.phase == UnityEngine.TouchPhase.Began && ((UnityEngine.GUIElement) this.gameObject.GetComponent(typeof(UnityEngine.GUITexture))).HitTest(touch.position)) {
                ((control) this.kontrole.GetComponent(typeof(control))).MoveLeft();
            }
        }
    }
    public virtual void Main() {
    }
}
/// <summary>
/// Same touch handling as s_dol, but it calls MoveRight.
/// </summary>
[Serializable]
public class s_prawo : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject kontrole;
    public s_prawo() {
    }
    public virtual void Update() {
        for (int i = 0; i < UnityEngine.Input.touchCount; ++i) {
            UnityEngine.Touch touch = UnityEngine.Input.GetTouch(i);
            if (touch.phase == UnityEngine.TouchPhase.Began && ((UnityEngine.GUIElement) this.gameObject.GetComponent(typeof(UnityEngine.GUITexture))).HitTest(touch.position)) {
                ((control) this.kontrole.GetComponent(typeof(control))).MoveRight();
            }
        }
    }
    public virtual void Main() {
    }
}
/// <summary>
/// Stores tablet = 1 and colours mocno green and slabo red, so the coloured pair shows which value
/// is saved; sensi_low is the mirror image.
/// </summary>
[Serializable]
public class sensi_high : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject slabo;
    public UnityEngine.GameObject mocno;
    public sensi_high() {
    }
    public virtual void OnMouseDown() {
        UnityEngine.PlayerPrefs.SetInt("tablet", 1);
        this.slabo.GetComponent<UnityEngine.Renderer>().material.color = UnityEngine.Color.red;
        this.mocno.GetComponent<UnityEngine.Renderer>().material.color = UnityEngine.Color.green;
    }
    public virtual void Main() {
    }
}
/// <summary>
/// Stores tablet = 0 with the colours swapped relative to sensi_high.
/// </summary>
[Serializable]
public class sensi_low : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject slabo;
    public UnityEngine.GameObject mocno;
    public sensi_low() {
    }
    public virtual void OnMouseDown() {
        UnityEngine.PlayerPrefs.SetInt("tablet", 0);
        this.slabo.GetComponent<UnityEngine.Renderer>().material.color = UnityEngine.Color.green;
        this.mocno.GetComponent<UnityEngine.Renderer>().material.color = UnityEngine.Color.red;
    }
    public virtual void Main() {
    }
}
/// <summary>
/// Fills six shop labels with the stored durations and their prices.
/// </summary>
[Serializable]
public class sklep : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject ilemega;
    public UnityEngine.GameObject ileduble;
    public UnityEngine.GameObject ilejet;
    public UnityEngine.GameObject kosztmega;
    public UnityEngine.GameObject kosztduble;
    public UnityEngine.GameObject kosztjet;
    public sklep() {
    }
    public virtual System.Collections.IEnumerator Start() {
        // Only megaczas serves as the first-run marker. When it is 0 (never set), all three
        // durations are seeded together; a nonzero megaczas leaves the other two keys as they are,
        // even if they are 0.
        if (UnityEngine.PlayerPrefs.GetInt("megaczas") == 0) {
            UnityEngine.PlayerPrefs.SetInt("megaczas", 10);
            UnityEngine.PlayerPrefs.SetInt("dubleczas", 10);
            UnityEngine.PlayerPrefs.SetInt("jetczas", 5);
        }
        // After 0.5 s the labels are written once: durations as "N seconds", prices as duration
        // times 13, 14 and 30. With the seeded 10, 10 and 5 this shows 130$, 140$ and 150$.
        yield return new UnityEngine.WaitForSeconds(0.5f);
        ((UnityEngine.TextMesh) this.ilemega.GetComponent(typeof(UnityEngine.TextMesh))).text = UnityEngine.PlayerPrefs.GetInt("megaczas").ToString() + " seconds";
        ((UnityEngine.TextMesh) this.ileduble.GetComponent(typeof(UnityEngine.TextMesh))).text = UnityEngine.PlayerPrefs.GetInt("dubleczas").ToString() + " seconds";
        ((UnityEngine.TextMesh) this.ilejet.GetComponent(typeof(UnityEngine.TextMesh))).text = UnityEngine.PlayerPrefs.GetInt("jetczas").ToString() + " seconds";
        ((UnityEngine.TextMesh) this.kosztmega.GetComponent(typeof(UnityEngine.TextMesh))).text = (UnityEngine.PlayerPrefs.GetInt("megaczas") * 13).ToString() + "$";
        ((UnityEngine.TextMesh) this.kosztduble.GetComponent(typeof(UnityEngine.TextMesh))).text = (UnityEngine.PlayerPrefs.GetInt("dubleczas") * 14).ToString() + "$";
        ((UnityEngine.TextMesh) this.kosztjet.GetComponent(typeof(UnityEngine.TextMesh))).text = (UnityEngine.PlayerPrefs.GetInt("jetczas") * 30).ToString() + "$";
    }
    public virtual void Main() {
    }
}
/// <summary>
/// Logs kolo whenever a trigger collider is entered. The parameterless form gets no information
/// about which collider it was.
/// </summary>
[Serializable]
public class test : UnityEngine.MonoBehaviour {
    public test() {
    }
    public virtual void OnTriggerEnter() {
        UnityEngine.Debug.Log("kolo");
    }
    public virtual void Update() {
    }
    public virtual void Main() {
    }
}
[Serializable]
public class testreset : UnityEngine.MonoBehaviour {
    public testreset() {
    }
    public virtual void Start() {
        // Deleting every key makes all keys read in this code fall back to 0. The tutorial
        // restarts at stage 0, the rating state clears, and sklep seeds its durations again.
        UnityEngine.PlayerPrefs.DeleteAll();
    }
    public virtual void Update() {
    }
    public virtual void Main() {
    }
}
/// <summary>
/// Tutorial trigger for the down move; the other tut_* triggers follow the same sequence.
/// </summary>
[Serializable]
public class tut_down : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject ziom;
    public UnityEngine.GameObject tut_palec;
    public tut_down() {
    }
    /// <summary>
    /// Only the Player tag reacts, and the static flag is raised first. After 0.1 s the player's
    /// Rigidbody is locked in X, Z and rotation, leaving Y free. The finger hint appears, and 0.3 s
    /// later this trigger object is destroyed, so it fires once. tut_ok later lifts the Z lock and
    /// clears the flag.
    /// </summary>
    public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other) {
        if (other.gameObject.tag == "Player") {
            game_czyzderzenie.tutorial = true;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.ziom.GetComponent<UnityEngine.Rigidbody>().constraints = UnityEngine.RigidbodyConstraints.FreezeRotation | UnityEngine.RigidbodyConstraints.FreezePositionX | UnityEngine.RigidbodyConstraints.FreezePositionZ;
            this.tut_palec.SetActive(true);
            // Plays the downward finger clip; this trigger saves no tutorial stage.
            this.tut_palec.GetComponent<UnityEngine.Animation>().Play("tut_palec_down");
            yield return new UnityEngine.WaitForSeconds(0.3f);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
    public virtual void Main() {
    }
}
/// <summary>
/// Shows the duble info panel instead of a finger clip and saves no stage. tutorial.Start enables
/// this trigger for stages 0 through 4.
/// </summary>
[Serializable]
public class tut_duble : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject ziom;
    public UnityEngine.GameObject tut_palec;
    public UnityEngine.GameObject tutinfo_duble;
    public tut_duble() {
    }
    public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other) {
        if (other.gameObject.tag == "Player") {
            game_czyzderzenie.tutorial = true;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.ziom.GetComponent<UnityEngine.Rigidbody>().constraints = UnityEngine.RigidbodyConstraints.FreezeRotation | UnityEngine.RigidbodyConstraints.FreezePositionX | UnityEngine.RigidbodyConstraints.FreezePositionZ;
            this.tut_palec.SetActive(true);
            this.tutinfo_duble.SetActive(true);
            yield return new UnityEngine.WaitForSeconds(0.3f);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
    public virtual void Main() {
    }
}
[Serializable]
public class tut_dublejump : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject ziom;
    public UnityEngine.GameObject tut_palec;
    public UnityEngine.GameObject tutinfo_dublejump;
    public tut_dublejump() {
    }
    public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other) {
        if (other.gameObject.tag == "Player") {
            game_czyzderzenie.tutorial = true;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.ziom.GetComponent<UnityEngine.Rigidbody>().constraints = UnityEngine.RigidbodyConstraints.FreezeRotation | UnityEngine.RigidbodyConstraints.FreezePositionX | UnityEngine.RigidbodyConstraints.FreezePositionZ;
            this.tut_palec.SetActive(true);
            this.tutinfo_dublejump.SetActive(true);
            // Stage 5 makes tutorial.Start enable dublejump, missions and jet on the next load.
            UnityEngine.PlayerPrefs.SetInt("tutorial", 5);
            yield return new UnityEngine.WaitForSeconds(0.3f);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
    public virtual void Main() {
    }
}
[Serializable]
public class tut_jet : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject ziom;
    public UnityEngine.GameObject tut_palec;
    public UnityEngine.GameObject tutinfo_jet;
    public tut_jet() {
    }
    public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other) {
        if (other.gameObject.tag == "Player") {
            game_czyzderzenie.tutorial = true;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.ziom.GetComponent<UnityEngine.Rigidbody>().constraints = UnityEngine.RigidbodyConstraints.FreezeRotation | UnityEngine.RigidbodyConstraints.FreezePositionX | UnityEngine.RigidbodyConstraints.FreezePositionZ;
            this.tut_palec.SetActive(true);
            this.tutinfo_jet.SetActive(true);
            // Stage 8 matches no branch in tutorial.Start, so on later loads it enables no
            // tutorial trigger.
            UnityEngine.PlayerPrefs.SetInt("tutorial", 8);
            yield return new UnityEngine.WaitForSeconds(0.3f);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
    public virtual void Main() {
    }
}
[Serializable]
public class tut_jump : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject ziom;
    public UnityEngine.GameObject tut_palec;
    public tut_jump() {
    }
    public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other) {
        if (other.gameObject.tag == "Player") {
            game_czyzderzenie.tutorial = true;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.ziom.GetComponent<UnityEngine.Rigidbody>().constraints = UnityEngine.RigidbodyConstraints.FreezeRotation | UnityEngine.RigidbodyConstraints.FreezePositionX | UnityEngine.RigidbodyConstraints.FreezePositionZ;
            this.tut_palec.SetActive(true);
            // Upward finger clip; with no stage saved here, tutorial.Start re-enables this trigger
            // only at stage 0.
            this.tut_palec.GetComponent<UnityEngine.Animation>().Play("tut_palec_up");
            yield return new UnityEngine.WaitForSeconds(0.3f);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
    public virtual void Main() {
    }
}
[Serializable]
public class tut_leftright : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject ziom;
    public UnityEngine.GameObject tut_palec;
    public tut_leftright() {
    }
    public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other) {
        if (other.gameObject.tag == "Player") {
            game_czyzderzenie.tutorial = true;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.ziom.GetComponent<UnityEngine.Rigidbody>().constraints = UnityEngine.RigidbodyConstraints.FreezeRotation | UnityEngine.RigidbodyConstraints.FreezePositionX | UnityEngine.RigidbodyConstraints.FreezePositionZ;
            this.tut_palec.SetActive(true);
            this.tut_palec.GetComponent<UnityEngine.Animation>().Play("tut_palec_lewoprawo");
            // Stage 1 makes tutorial.Start skip the jump trigger on the next load.
            UnityEngine.PlayerPrefs.SetInt("tutorial", 1);
            yield return new UnityEngine.WaitForSeconds(0.3f);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
    public virtual void Main() {
    }
}
/// <summary>
/// Marks the left/right section as passed without freezing the player or showing hints.
/// </summary>
[Serializable]
public class tut_leftrightok : UnityEngine.MonoBehaviour {
    public tut_leftrightok() {
    }
    public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other) {
        if (other.gameObject.tag == "Player") {
            // Stage 2 drops both left/right triggers on the next load and keeps down onward.
            UnityEngine.PlayerPrefs.SetInt("tutorial", 2);
            yield return new UnityEngine.WaitForSeconds(0.3f);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
    public virtual void Main() {
    }
}
[Serializable]
public class tut_missions : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject ziom;
    public UnityEngine.GameObject tut_palec;
    public UnityEngine.GameObject tutinfo_missions;
    public tut_missions() {
    }
    public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other) {
        if (other.gameObject.tag == "Player") {
            game_czyzderzenie.tutorial = true;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.ziom.GetComponent<UnityEngine.Rigidbody>().constraints = UnityEngine.RigidbodyConstraints.FreezeRotation | UnityEngine.RigidbodyConstraints.FreezePositionX | UnityEngine.RigidbodyConstraints.FreezePositionZ;
            this.tut_palec.SetActive(true);
            this.tutinfo_missions.SetActive(true);
            // Stage 6 leaves only missions and jet enabled on the next load.
            UnityEngine.PlayerPrefs.SetInt("tutorial", 6);
            yield return new UnityEngine.WaitForSeconds(0.3f);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
    public virtual void Main() {
    }
}
[Serializable]
public class tut_money : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject ziom;
    public UnityEngine.GameObject tut_palec;
    public UnityEngine.GameObject tutinfo_money;
    public tut_money() {
    }
    public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other) {
        if (other.gameObject.tag == "Player") {
            game_czyzderzenie.tutorial = true;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.ziom.GetComponent<UnityEngine.Rigidbody>().constraints = UnityEngine.RigidbodyConstraints.FreezeRotation | UnityEngine.RigidbodyConstraints.FreezePositionX | UnityEngine.RigidbodyConstraints.FreezePositionZ;
            this.tut_palec.SetActive(true);
            this.tutinfo_money.SetActive(true);
            // Stage 4 leaves duble, dublejump, missions and jet enabled on the next load.
            UnityEngine.PlayerPrefs.SetInt("tutorial", 4);
            yield return new UnityEngine.WaitForSeconds(0.3f);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
    public virtual void Main() {
    }
}
/// <summary>
/// One button closes any tutorial pause: it hides every hint whichever trigger opened it.
/// </summary>
[Serializable]
public class tut_ok : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject ziom;
    public UnityEngine.GameObject tut_palec;
    public UnityEngine.GameObject tutinfo_money;
    public UnityEngine.GameObject tutinfo_duble;
    public UnityEngine.GameObject tutinfo_dublejump;
    public UnityEngine.GameObject tutinfo_missions;
    public UnityEngine.GameObject tutinfo_jet;
    public UnityEngine.GameObject strzala_up;
    public UnityEngine.GameObject strzala_left;
    public UnityEngine.GameObject strzala_right;
    public UnityEngine.GameObject strzala_down;
    public UnityEngine.GameObject tutinfo_jump;
    public UnityEngine.GameObject tutinfo_leftright;
    public UnityEngine.GameObject tutinfo_down;
    public UnityEngine.GameObject paluch1;
    public UnityEngine.GameObject paluch2;
    public tut_ok() {
    }
    public virtual void OnMouseDown() {
        // Dropping FreezePositionZ from the lock the triggers set lets the player move along Z
        // again. X position and rotation stay frozen.
        this.ziom.GetComponent<UnityEngine.Rigidbody>().constraints = UnityEngine.RigidbodyConstraints.FreezeRotation | UnityEngine.RigidbodyConstraints.FreezePositionX;
        this.tutinfo_money.SetActive(false);
        this.tutinfo_duble.SetActive(false);
        this.tutinfo_dublejump.SetActive(false);
        this.tutinfo_missions.SetActive(false);
        this.tutinfo_jet.SetActive(false);
        // The arrows, fingers and the jump, left/right and down texts are hidden by disabling
        // their GUITexture or GUIText components; their objects stay active.
        this.strzala_up.GetComponent<UnityEngine.GUITexture>().enabled = false;
        this.strzala_left.GetComponent<UnityEngine.GUITexture>().enabled = false;
        this.strzala_right.GetComponent<UnityEngine.GUITexture>().enabled = false;
        this.strzala_down.GetComponent<UnityEngine.GUITexture>().enabled = false;
        this.paluch1.GetComponent<UnityEngine.GUITexture>().enabled = false;
        this.paluch2.GetComponent<UnityEngine.GUITexture>().enabled = false;
        this.tutinfo_jump.GetComponent<UnityEngine.GUIText>().enabled = false;
        this.tutinfo_leftright.GetComponent<UnityEngine.GUIText>().enabled = false;
        this.tutinfo_down.GetComponent<UnityEngine.GUIText>().enabled = false;
        // Clears the static flag that every freezing tut_* trigger raises on entry.
        game_czyzderzenie.tutorial = false;
        this.tut_palec.SetActive(false);
    }
    public virtual void Main() {
    }
}
/// <summary>
/// Re-enables, at scene start, the tutorial trigger objects at or after the saved stage.
/// </summary>
[Serializable]
public class tutorial : UnityEngine.MonoBehaviour {
    public byte poziom;
    public UnityEngine.GameObject tutinfo_jump;
    public UnityEngine.GameObject tutinfo_lewoprawo;
    public UnityEngine.GameObject tutinfo_lewoprawook;
    public UnityEngine.GameObject tutinfo_down;
    public UnityEngine.GameObject tutinfo_money;
    public UnityEngine.GameObject tutinfo_duble;
    public UnityEngine.GameObject tutinfo_dublejump;
    public UnityEngine.GameObject tutinfo_misions;
    public UnityEngine.GameObject tutinfo_jet;
    public tutorial() {
    }
    public virtual void Start() {
        // The stage comes from the tutorial key and is 0 when unset. Each branch enables its own
        // trigger and all later ones; for example, stage 4, saved by tut_money, enables duble,
        // dublejump, misions and jet. Values above 7 match no branch. The method only activates
        // objects and never deactivates any.
        this.poziom = ((byte) UnityEngine.PlayerPrefs.GetInt("tutorial"));
        byte etap = this.poziom;
        if (etap == 0) {
            this.tutinfo_jump.SetActive(true);
            this.tutinfo_lewoprawo.SetActive(true);
            this.tutinfo_lewoprawook.SetActive(true);
            this.tutinfo_down.SetActive(true);
            this.tutinfo_money.SetActive(true);
            this.tutinfo_duble.SetActive(true);
            this.tutinfo_dublejump.SetActive(true);
            this.tutinfo_misions.SetActive(true);
            this.tutinfo_jet.SetActive(true);
        } else if (etap == 1) {
            this.tutinfo_lewoprawo.SetActive(true);
            this.tutinfo_lewoprawook.SetActive(true);
            this.tutinfo_down.SetActive(true);
            this.tutinfo_money.SetActive(true);
            this.tutinfo_duble.SetActive(true);
            this.tutinfo_dublejump.SetActive(true);
            this.tutinfo_misions.SetActive(true);
            this.tutinfo_jet.SetActive(true);
        } else if (etap == 2) {
            this.tutinfo_down.SetActive(true);
            this.tutinfo_money.SetActive(true);
            this.tutinfo_duble.SetActive(true);
            this.tutinfo_dublejump.SetActive(true);
            this.tutinfo_misions.SetActive(true);
            this.tutinfo_jet.SetActive(true);
        } else if (etap == 3) {
            this.tutinfo_money.SetActive(true);
            this.tutinfo_duble.SetActive(true);
            this.tutinfo_dublejump.SetActive(true);
            this.tutinfo_misions.SetActive(true);
            this.tutinfo_jet.SetActive(true);
        } else if (etap == 4) {
            this.tutinfo_duble.SetActive(true);
            this.tutinfo_dublejump.SetActive(true);
            this.tutinfo_misions.SetActive(true);
            this.tutinfo_jet.SetActive(true);
        } else if (etap == 5) {
            this.tutinfo_dublejump.SetActive(true);
            this.tutinfo_misions.SetActive(true);
            this.tutinfo_jet.SetActive(true);
        } else if (etap == 6) {
            this.tutinfo_misions.SetActive(true);
            this.tutinfo_jet.SetActive(true);
        } else if (etap == 7) {
            this.tutinfo_jet.SetActive(true);
        }
    }
    public virtual void Main() {
    }
}
[Serializable]
public class wykrywaczkamery : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject ziom;
    /// <summary>
    /// Shared lock for the three shake detectors: set while a shake plays and cleared 2.5 s later.
    /// Static fields keep their value across scene loads, so Start clears it.
    /// </summary>
    [NonSerialized()]
    public static bool luka;
    public wykrywaczkamery() {
    }
    public virtual void Start() {
        wykrywaczkamery.luka = false;
    }
    public virtual void Update() {
        // Each frame this object is placed 13 units ahead of ziom on Z, keeping its own X and Y;
        // ziom at z 100 puts it at z 113.
        UnityEngine.Vector3 pozycja = this.gameObject.transform.position;
        pozycja.z = this.ziom.transform.position.z + 13;
        this.gameObject.transform.position = pozycja;
    }
    public virtual void Main() {
    }
}
/// <summary>
/// On contact with ground or stairs, picks a head-camera shake strength from the player's height.
/// </summary>
[Serializable]
public class wykrywaczkamery_dolny : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject kamera;
    public UnityEngine.GameObject gracz;
    public UnityEngine.Animator glowa;
    public wykrywaczkamery_dolny() {
    }
    public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other) {
        // No shake after a hit (biegnie.HasCollided), and only "grunt" or "schody" colliders count.
        if (other.gameObject.tag == "grunt" || other.gameObject.tag == "schody") if (!biegnie.HasCollided) {
            // Height bands: above 38.5 gives the strong shake, below 25 the light one, and
            // strictly between 28 and 32 the medium one. Heights from 25 to 28 and from 32 to 38.5
            // inclusive give none. Example: y = 30 fails the first two checks and triggers the
            // medium shake.
            if (this.gracz.transform.position.y > 38.5f && !wykrywaczkamery.luka) {
                this.glowa.SetTrigger("k_kamera_mocno");
                UnityEngine.Debug.Log("k_kamera_mocno");
                wykrywaczkamery.luka = true;
                // The checks run one after another in the same coroutine. After a branch's 2.5 s
                // wait, the later checks read the player's height at that later moment.
                yield return new UnityEngine.WaitForSeconds(2.5f);
                wykrywaczkamery.luka = false;
            }
            if (this.gracz.transform.position.y < 25 && !wykrywaczkamery.luka) {
                this.glowa.SetTrigger("k_kamera_lekko");
                UnityEngine.Debug.Log("k_kamera_lekko");
                wykrywaczkamery.luka = true;
                yield return new UnityEngine.WaitForSeconds(2.5f);
                wykrywaczkamery.luka = false;
            }
            if (this.gracz.transform.position.y < 32) if (!(this.gracz.transform.position.y <= 28) && !wykrywaczkamery.luka) {
                this.glowa.SetTrigger("k_kamera_srednio");
                UnityEngine.Debug.Log("k_kamera_srednio");
                wykrywaczkamery.luka = true;
                yield return new UnityEngine.WaitForSeconds(2.5f);
                wykrywaczkamery.luka = false;
            }
        }
    }
    public virtual void Main() {
    }
}
[Serializable]
public class wykrywaczkamery_gorny : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject kamera;
    public UnityEngine.GameObject gracz;
    public UnityEngine.Animator glowa;
    public wykrywaczkamery_gorny() {
    }
    public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other) {
        // Reacts only above 38.5, with the light shake, and not while another detector holds luka.
        if (other.gameObject.tag == "grunt" || other.gameObject.tag == "schody") if (!biegnie.HasCollided) if (!(this.gracz.transform.position.y <= 38.5f) && !wykrywaczkamery.luka) {
            this.glowa.SetTrigger("k_kamera_lekko");
            wykrywaczkamery.luka = true;
            yield return new UnityEngine.WaitForSeconds(2.5f);
            wykrywaczkamery.luka = false;
        }
    }
    public virtual void Main() {
    }
}
[Serializable]
public class wykrywaczkamery_sredni : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject kamera;
    public UnityEngine.GameObject gracz;
    public UnityEngine.Animator glowa;
    public wykrywaczkamery_sredni() {
    }
    public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other) {
        if (other.gameObject.tag == "grunt" || other.gameObject.tag == "schody") if (!biegnie.HasCollided) {
            // Same pattern as wykrywaczkamery_dolny, one step lighter. Above 38.5 gives medium,
            // strictly between 28 and 32 gives light, and there is no low band.
            if (this.gracz.transform.position.y > 38.5f && !wykrywaczkamery.luka) {
                this.glowa.SetTrigger("k_kamera_srednio");
                UnityEngine.Debug.Log("k_kamera_srednio");
                wykrywaczkamery.luka = true;
                yield return new UnityEngine.WaitForSeconds(2.5f);
                wykrywaczkamery.luka = false;
            }
            if (this.gracz.transform.position.y < 32) if (!(this.gracz.transform.position.y <= 28) && !wykrywaczkamery.luka) {
                this.glowa.SetTrigger("k_kamera_lekko");
                UnityEngine.Debug.Log("k_kamera_lekko");
                wykrywaczkamery.luka = true;
                yield return new UnityEngine.WaitForSeconds(2.5f);
                wykrywaczkamery.luka = false;
            }
        }
    }
    public virtual void Main() {
    }
}
[Serializable]
public class zupa : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Read only at the top of the loop in siorb.
    /// </summary>
    public bool siorbejstop;
    public UnityEngine.AudioClip lyzka1;
    public UnityEngine.AudioClip lyzka2;
    public UnityEngine.AudioClip siorbie;
    public zupa() {
    }
    public virtual void Start() {
        this.siorbejstop = false;
        this.gameObject.GetComponent<UnityEngine.Animation>().Play("reka_zupa");
        // The sound loop runs in its own coroutine alongside the reka_zupa animation.
        this.StartCoroutine(this.siorb());
    }
    public virtual System.Collections.IEnumerator siorb() {
        // One pass takes 11 s: slurp at 2.7 s, first spoon at 5.0 s, slurp at 8.2 s, second spoon
        // at 10.5 s, then 0.5 s more. Setting siorbejstop ends the loop only after the current
        // pass, up to 11 s later, and leaves the animation running.
        while (!this.siorbejstop) {
            yield return new UnityEngine.WaitForSeconds(2.7f);
            this.gameObject.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.siorbie);
            yield return new UnityEngine.WaitForSeconds(2.3f);
            this.gameObject.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.lyzka1);
            yield return new UnityEngine.WaitForSeconds(0.5f);
            yield return new UnityEngine.WaitForSeconds(2.7f);
            this.gameObject.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.siorbie);
            yield return new UnityEngine.WaitForSeconds(2.3f);
            this.gameObject.GetComponent<UnityEngine.AudioSource>().PlayOneShot(this.lyzka2);
            yield return new UnityEngine.WaitForSeconds(0.5f);
        }
    }
    public virtual void Main() {
    }
}
/// <summary>
/// Unity stores enum fields by their integer value, so changing a number in these enums changes
/// what already saved scenes and prefabs load.
/// </summary>
[Serializable()]
public enum AAMode : int {
    FXAA2 = 0,
    FXAA3Console = 1,
    FXAA1PresetA = 2,
    FXAA1PresetB = 3,
    NFAA = 4,
    SSAA = 5,
    DLAA = 6,
}
[Serializable()]
public enum BloomScreenBlendMode : int {
    Screen = 0,
    Add = 1,
}
/// <summary>
/// Numbering starts at 1, and BackgroundAndForeground equals Background | Foreground numerically.
/// </summary>
[Serializable()]
public enum BokehDestination : int {
    Background = 1,
    Foreground = 2,
    BackgroundAndForeground = 3,
}
[Serializable()]
public enum ColorCorrectionMode : int {
    Simple = 0,
    Advanced = 1,
}
[Serializable()]
public enum Dof34QualitySetting : int {
    OnlyBackground = 1,
    BackgroundAndForeground = 2,
}
/// <summary>
/// The values 1, 2 and 4 are not consecutive; casting a member to int gives exactly these numbers.
/// </summary>
[Serializable()]
public enum DofBlurriness : int {
    Low = 1,
    High = 2,
    VeryHigh = 4,
}
/// <summary>
/// High has the smallest number, 2, and Low the largest, 4.
/// </summary>
[Serializable()]
public enum DofResolution : int {
    High = 2,
    Medium = 3,
    Low = 4,
}
[Serializable()]
public enum EdgeDetectMode : int {
    TriangleDepthNormals = 0,
    RobertsCrossDepthNormals = 1,
    SobelDepth = 2,
    SobelDepthThin = 3,
    TriangleLuminance = 4,
}
[Serializable()]
public enum HDRBloomMode : int {
    Auto = 0,
    On = 1,
    Off = 2,
}
[Serializable()]
public enum LensflareStyle34 : int {
    Ghosting = 0,
    Anamorphic = 1,
    Combined = 2,
}
[Serializable()]
public enum ShaftsScreenBlendMode : int {
    Screen = 0,
    Add = 1,
}
[Serializable()]
public enum SunShaftsResolution : int {
    Low = 0,
    Normal = 1,
    High = 2,
}
[Serializable()]
public enum TweakMode34 : int {
    Basic = 0,
    Complex = 1,
}
