using UnityEngine;

// CarController
public class arabaSurus : MonoBehaviour
{
	public WheelCollider FLWheel; // front left wheel(driving and turning)
	public WheelCollider FRWheel; // front right wheel(driving and turning)
	/// <summary>
	/// Static, so the pedal and steering buttons set them without a reference: 1 gas, -1 brake,
	/// 0 off; 1 right, -1 left.
	/// </summary>
	public static float git;
	public static float don;
	public WheelCollider BLWheel; // back left wheel(driving)
	public WheelCollider BRWheel; // back right wheel(driving)
	
	public float motorGuc = 100f;
	private float maxSpeed = 180f;
	private float yavaslamaHizi = 500f;
	/// <summary>
	/// Static, so the speed levels' checkpoints read it. The dial and engine pitch both use it.
	/// </summary>
	public static float currentSpeed;
	// GUI Properties
	public Texture2D guiSpeedDisplay;	

	public Texture2D guiSpeedPointer;
	
	// Ses
	public AudioSource motorses;

	
	void OnGUI ()
	{
		// Speed display
		GUILayout.BeginArea(new Rect(Screen.width - 140, Screen.height - 140, 140, 140));
		// The dial fills a 140-pixel square in the bottom-right corner.
		GUI.DrawTexture(new Rect(0, 0, 140, 140), guiSpeedDisplay);
		// Pointer angle is 40 plus the absolute speed about the dial centre (70, 70).
		GUIUtility.RotateAroundPivot(40 + Mathf.Abs (currentSpeed), new Vector2(70, 70));
		GUI.DrawTexture(new Rect(0, 0, 140, 140), guiSpeedPointer);
		GUILayout.EndArea();	
	}
	
	void FixedUpdate()
	{
		// km/h from the front-left wheel: one turn covers 2*pi*radius metres, rpm turns a minute.
		currentSpeed = 2 * Mathf.PI * FLWheel.radius * FLWheel.rpm * 60 / 1000;
		TekerSur(FLWheel, FRWheel, BLWheel, BRWheel, git, don, motorGuc, maxSpeed, yavaslamaHizi, currentSpeed);
		EngineSound();
	}
	
	/// <summary>
	/// Shared with the drift cars, which drive their wheels the same way. All four wheels drive
	/// while the speed is under maxSpeed; with no pedal held they brake, so the car slows by itself.
	/// </summary>
	public static void TekerSur(WheelCollider FLWheel, WheelCollider FRWheel, WheelCollider BLWheel, WheelCollider BRWheel,
		float git, float don, float motorGuc, float maxSpeed, float yavaslamaHizi, float currentSpeed)
	{
		float tork = 0;
		if (Mathf.Abs(currentSpeed) < maxSpeed)
		tork = motorGuc * git;
		FLWheel.motorTorque = tork;
		FRWheel.motorTorque = tork;
		BLWheel.motorTorque = tork;
		BRWheel.motorTorque = tork;
		
		float fren = 0;
		if (git == 0)
		fren = yavaslamaHizi;
		FLWheel.brakeTorque = fren;
		FRWheel.brakeTorque = fren;
		BLWheel.brakeTorque = fren;
		BRWheel.brakeTorque = fren;
		
		// Up to 10 degrees either way.
		FLWheel.steerAngle = 10 * don;
		FRWheel.steerAngle = 10 * don;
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
