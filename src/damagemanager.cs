/*
 * Starts the car at five hit points and takes one per collision with anything not tagged "yer".
 * Each frame it shows the matching damage texture, and at zero it shows the fail panel by the
 * stored language setting and freezes the car.
 */
using UnityEngine;

public class damagemanager : MonoBehaviour {
	public float damage;
	public GUITexture damagetexture;
	public Texture2D damage1;
	public Texture2D damage2;
	public Texture2D damage3;
	public Texture2D damage4;
	public Texture2D damage5;
	public Texture2D damage0;
	public GameObject failed;
	public GameObject complete;
	public GameObject failedturk;
	public GameObject completeturk;
	public AudioSource audio1;
	
	
	void OnCollisionEnter(Collision nesne){
		// Every contact counts, so five such hits take damage from 5 to 0.
		if (nesne.gameObject.tag != "yer")
		damage -= 1;
	}
	
	void Update() {
	if (damage == 5)
	damagetexture.texture = damage5;
	if (damage == 4)
	damagetexture.texture = damage4;
	if (damage == 3)
	damagetexture.texture = damage3;
	if (damage == 2)
	damagetexture.texture = damage2;
	if (damage == 1)
	damagetexture.texture = damage1;
	// This runs on every frame while damage is exactly 0, so the fail panel is set again each
	// frame.
	if (damage == 0)
	{
	damagetexture.texture = damage0;
	basarisiz ();
	}
	}
	
	void basarisiz ()
	{
	if (PlayerPrefs.GetInt("dil")==2)
	failed.active = true;
	else
	failedturk.active = true;
	rigidbody.isKinematic = true;
	}
	
	void finish ()
	{
		if (PlayerPrefs.GetInt("dil")==2)
	complete.active = true;
	else
	completeturk.active = true;
	rigidbody.isKinematic = true;
	audio1.Play();
	}

	void Start () {
	damage = 5;
	}
	

	

}
