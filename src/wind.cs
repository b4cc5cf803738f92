/*
 * A short-lived wind effect that plays its animation, moves at speed each frame, pushes
 * Interactive-layer bodies sideways and destroys itself after one second.
 */
using UnityEngine;

public class Wind : MonoBehaviour {
    public float force;

    private Animator anim;
    private float speed = 10f;

    // Use this for initialization
    void Start () {
        anim = GetComponent<Animator>();
        anim.Play("windEffect");

        Destroy(gameObject, 1f);
    }

    public void SetSpeed (float newSpeed) {
        speed = newSpeed;
        // An already mirrored scale is left as it is, so the flip happens at most once.
        if (transform.localScale.x < 0) return;
        if (speed < 0)
        {
            Vector3 scale = transform.localScale;
            scale.x *= -1;
            transform.localScale = scale;
        }
    }
	
	// Update is called once per frame
	void Update () {
        transform.Translate(transform.right * Time.deltaTime * speed);
	}

    void OnTriggerStay2D(Collider2D other)
    {
        if (other.gameObject.layer == LayerMask.NameToLayer("Interactive"))
        {
            Rigidbody2D rb = other.gameObject.GetComponent<Rigidbody2D>();
            // Only the sign of speed sets the push direction: speed -5 with force 3 gives (-3, 0),
            // and speed 0 gives no push.
            rb.AddForce(new Vector2(System.Math.Sign(speed) * force, 0));
        }
    }
}
