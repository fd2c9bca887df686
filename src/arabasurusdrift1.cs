using UnityEngine;

// CarController
public class arabasurusdrift1 : MonoBehaviour
{
	public float drift;
	public GUIText drifttext;
	public static bool frenle;
	public WheelCollider FLWheel; // front left wheel(driving and turning)
	public WheelCollider FRWheel; // front right wheel(driving and turning)
	public static float git;
	public static float don;
	public WheelCollider BLWheel; // back left wheel(driving)
	public WheelCollider BRWheel; // back right wheel(driving)
	
	public Transform FL; // front left visual tire
	public Transform FR; // front right visual tire
	public Transform BL; // back left visual tire
	public Transform BR; // back right visual tire
	public Transform FLL;
	public Transform FRL;
	
	public float motorGuc = 100f;
	private float maxSpeed = 180f;
	private float yavaslamaHizi = 500f;
	private bool elFreni = false;
	public static float currentSpeed;
	// GUI Properties
	public Texture2D guiSpeedDisplay;	

	public Texture2D guiSpeedPointer;
	
	public GameObject BLParticle;
	public GameObject BRParticle;

	public Transform tekeriz;
	
	//Kamera Degisimi
	public Camera disKamera;
	public Camera icKamera;
	public bool kamera = false;
	
	//SurtmeEfekti
	public Vector3 lastPosL;
	public Vector3 lastPosR;
	
	public Texture2D nitroEkran;
	public bool nitro = false;
	public GameObject nitroEfekt;
	public GameObject nitroEfet2;
	
	// Ses
	public AudioSource motorses;
	public AudioSource frenses;

	
	void OnGUI ()
	{
		// Drawn first so the speed dial is drawn on top of the overlay.
		if (nitro)
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), nitroEkran);
		
		// Speed display
		GUILayout.BeginArea(new Rect(Screen.width - 140, Screen.height - 140, 140, 140));
		// The dial fills a 140-pixel square in the bottom-right corner.
		GUI.DrawTexture(new Rect(0, 0, 140, 140), guiSpeedDisplay);
		// Pointer angle is 40 plus the absolute speed. Speed 100 or -100 both give 140 degrees
		// about the dial centre (70, 70).
		GUIUtility.RotateAroundPivot(40 + Mathf.Abs (currentSpeed), new Vector2(70, 70));
		GUI.DrawTexture(new Rect(0, 0, 140, 140), guiSpeedPointer);
		GUILayout.EndArea();	
	}
	
	
	void Update()
	{
		TekerDondur();
		DireksiyonTeker();
		// Particles are moved onto the rear visual tires every frame.
		BLParticle.transform.position = BL.position;
		BRParticle.transform.position = BR.position;	
		
		// Runs every frame, so exactly one of icKamera and disKamera stays enabled, as camdegis.ba
		// decides.
		if (camdegis.ba)
			{
			icKamera.enabled = true;
			disKamera.enabled = false;
			}
		else
			{
			icKamera.enabled = false;
			disKamera.enabled = true;
			}
	}
	
	void FixedUpdate()
	{
		// km/h from the front-left wheel, driven as arabaSurus drives.
		currentSpeed = 2 * Mathf.PI * FLWheel.radius * FLWheel.rpm * 60 / 1000;
		arabaSurus.TekerSur(FLWheel, FRWheel, BLWheel, BRWheel, git, don, motorGuc, maxSpeed, yavaslamaHizi, currentSpeed);
		// The handbrake locks the rear wheels; its sound starts as it goes on.
		if (frenle && !elFreni)
		frenses.Play();
		elFreni = frenle;
		if (elFreni)
		{
			BLWheel.brakeTorque = yavaslamaHizi * 10;
			BRWheel.brakeTorque = yavaslamaHizi * 10;
			if (currentSpeed != 0)
			{
				bool eksik = drift < finishdrift.maxdrift;
				drift += Mathf.Abs(currentSpeed) * Time.deltaTime;
				drifttext.text = ((int)drift).ToString();
				// Sent once, on the step that reaches the level's target.
				if (eksik && drift >= finishdrift.maxdrift)
				SendMessage("drift");
			}
		}
		EngineSound();
	}
	
	void TekerDondur()
	{
		// Degrees per frame are rpm/60*360*dt. For example, 60 rpm at dt 0.02 gives 7.2. All four
		// tires use FLWheel's rpm.
		FL.Rotate(FLWheel.rpm/60 * 360 * Time.deltaTime, 0f, 0f);
		FR.Rotate(FLWheel.rpm/60 * 360 * Time.deltaTime, 0f, 0f);
		BL.Rotate(FLWheel.rpm/60 * 360 * Time.deltaTime, 0f, 0f);
		BR.Rotate(FLWheel.rpm/60 * 360 * Time.deltaTime, 0f, 0f);
	}
	
	void DireksiyonTeker()
	{
		// Y is three times the steer angle minus the tire's local z. Steer 10 with z 0 gives 30.
		float newAngleL = FLWheel.steerAngle *3 - FL.localEulerAngles.z;
		float newAngleR = FRWheel.steerAngle *3 - FR.localEulerAngles.z;

		
		// The euler struct is copied, edited and written back, since a property's struct field
		// cannot be set in place.
		Vector3 FLArac = FL.localEulerAngles;
		FLArac.y = newAngleL;
		FL.localEulerAngles = FLArac;
		
		Vector3 FRArac = FR.localEulerAngles;
		FRArac.y = newAngleR;
		FR.localEulerAngles = FRArac;
	}
	
	void EngineSound()
	{
		// Pitch is 1 at rest and 2 at 180, so 90 gives 1.5. Volume is muted only when pitch is
		// exactly 1.
		motorses.pitch = (currentSpeed / maxSpeed) + 1;
		if (motorses.pitch == 1)
		motorses.volume = 0;
		else
		motorses.volume = 1;
	}
	
	void playmusic()
	{
		// AudioListener.pause is global and affects all listener audio, not one source.
		AudioListener.pause = false;
	}
	void stopmusic()
	{
		AudioListener.pause = true;	
	}
	
}
