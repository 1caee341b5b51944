/*
 * A projectile that moves horizontally in the direction given to Init and destroys itself once
 * off-screen. When it touches an object tagged "enemy", it destroys both objects, spawns eff and
 * plays a sound.
 */
using UnityEngine;

public class bulletBlashControl : MonoBehaviour {
	public float speed;
	private Vector2 _dir;
    public GameObject eff;
    public void Init (Vector2 _directionMove)
	{
		_dir = _directionMove;
		if (_directionMove.x<0) 
		{
			// Turns the sprite 180 degrees about Y so it faces left.
			transform.eulerAngles=new Vector2(0,180);
		}
	}

	// Update is called once per frame
	void Update () {
		// Only the x part of _dir is used, so the vertical direction is ignored.
		transform.position+=new Vector3(_dir.x*speed*Time.smoothDeltaTime,0,0);
	}

	void OnBecameInvisible()
	{
		Destroy (gameObject);
	}

	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag=="enemy") {
			Destroy (gameObject);
			Destroy (col.gameObject);
            Instantiate(eff, transform.position, Quaternion.identity);
            AudioControl.Instance.OpenSound("no");
        }
	}

}
