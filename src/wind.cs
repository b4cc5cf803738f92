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
        // Each negative call flips the scale again, so call this once per gust.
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
            // Mathf.Sign returns 1 for zero speed, so a stopped gust still pushes right.
            rb.AddForce(new Vector2(Mathf.Sign(speed) * force, 0));
        }
    }
}
