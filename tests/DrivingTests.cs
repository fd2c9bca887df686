/*
 * Drives the car scripts by hand-sent messages and checks what reaches the wheels, the speed dial,
 * the engine sound, the cameras, and how the speed and drift levels end. Each test builds its car
 * with Make, so wheels, sounds, cameras and panels sit on objects of their own, and presses a
 * button with Hold. It then sends FixedUpdate or Update itself and sets a wheel's rpm with Rpm to
 * get the speed it wants. The pedal state, camera choice and drift points are static and shared
 * between scripts, so the Host's constructor clears them before each test.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The cars, their buttons, and the levels that read their speed or drift.
/// </summary>
public class DrivingTests : Host
{
	/// <summary>
	/// GUI.drawn keeps every draw until the Host clears it, so this returns the angle of the first
	/// draw of that texture.
	/// </summary>
	static float Pointer(Texture pointer) => GUI.drawn.Find(d => d.texture == pointer).angle;

	[Fact]
	public void PedalsAndSteeringReachTheWheelsAndTheDialFollowsSpeed()
	{
		var car = Make<arabaSurus>("araba");
		Hold<GasZone>();
		Send(car, "FixedUpdate");
		// 100 is motorGuc × git, so the gas button must leave git at 1; with git not 0, TekerSur
		// puts no brake on.
		Assert.Equal(100, car.BRWheel.motorTorque);
		Assert.Equal(0, car.FLWheel.brakeTorque);

		Hold<fren>();
		Send(car, "FixedUpdate");
		// The brake button leaves git at -1, which gives reverse torque, not brake torque.
		Assert.Equal(-100, car.FLWheel.motorTorque);

		// Leaving the brake button sets git back to 0, so TekerSur drops the torque and puts
		// yavaslamaHizi, 500, on every wheel.
		Send(Make<fren>(), "OnMouseExit");
		Send(car, "FixedUpdate");
		Assert.Equal(0, car.FLWheel.motorTorque);
		Assert.Equal(500, car.BLWheel.brakeTorque);

		Hold<sagadon>();
		Send(car, "FixedUpdate");
		// Steering is 10 × don on both front wheels only.
		Assert.True(car.FLWheel.steerAngle > 0 && car.FRWheel.steerAngle > 0);
		Hold<soladon>();
		Send(car, "FixedUpdate");
		Assert.True(car.FLWheel.steerAngle < 0);

		// Rpm(-90) gives -90 km/h back through FixedUpdate's formula, so the car is reversing.
		car.FLWheel.rpm = Rpm(-90);
		Send(car, "FixedUpdate");
		Send(car, "OnGUI");
		Assert.Equal(-90, arabaSurus.currentSpeed, 2);
		// The pointer turns by 40 + |−90| = 130 degrees, because the dial uses the absolute speed.
		Assert.Equal(130, Pointer(car.guiSpeedPointer), 2);
		// drawn[1] is the pointer; its x is the area offset, Screen.width − 140, plus the rect's
		// 0.
		Assert.Equal(Screen.width - 140, GUI.drawn[1].rect.x);
		// Pitch is −90 / 180 + 1 = 0.5.
		Assert.Equal(0.5f, car.motorses.pitch, 3);
	}

	[Fact]
	public void GasStopsPushingAtMaxSpeed()
	{
		var car = Make<arabaSurus>("araba");
		// At exactly 180 km/h the check |speed| < maxSpeed fails, so the gas gives no torque; the
		// pitch is 180 / 180 + 1 = 2, and the volume stays 1 because the pitch is not 1.
		arabaSurus.git = 1;
		car.FLWheel.rpm = Rpm(180);
		Send(car, "FixedUpdate");
		Assert.Equal(0, car.FLWheel.motorTorque);
		Assert.Equal(2, car.motorses.pitch, 3);
		Assert.Equal(1, car.motorses.volume);
	}

	[Fact]
	public void SpeedLevelPassesOnlyFastEnoughThroughEveryCheckpoint()
	{
		// The English run passes three checkpoints at 95, 105 and 115 and expects a win. The
		// Turkish run meets one checkpoint at 85 and expects failedturk shown at once.
		foreach (var (dil, speeds, won) in new[] { (2, new float[] { 95, 105, 115 }, true), (1, new float[] { 85 }, false) })
		{
			PlayerPrefs.SetInt("dil", dil);
			var car = Make<arabaSurus>("araba");
			// A component added to an existing object gets no fields filled, so the panels come
			// from a second Make.
			var level = car.gameObject.AddComponent<finishspeed>();
			var panels = Make<finishspeed>();
			level.flag = panels.flag;
			level.audio1 = panels.audio1;
			(level.complete, level.completeturk, level.failed, level.failedturk) = (panels.complete, panels.completeturk, panels.failed, panels.failedturk);
			for (int i = 0; i < speeds.Length; i++)
			{
				car.FLWheel.rpm = Rpm(speeds[i]);
				// FixedUpdate sets the static currentSpeed before each checkpoint is hit, so the
				// level reads that speed.
				Send(car, "FixedUpdate");
				Send(car, "OnTriggerEnter", Hit("checkpoint" + (i + 1)));
			}
			Assert.Equal(!won, level.failedturk.active);
			Send(car, "OnTriggerEnter", Hit("bitis", "finish"));
			Assert.Equal(won, level.complete.active);
			Assert.False(level.completeturk.active);
			// The car stops at the finish in both runs, won or lost.
			Assert.True(car.rigidbody.isKinematic);
		}
	}

	[Fact]
	public void TwoFlagSpeedLevelNeedsBothFlagsAtOneHundred()
	{
		var level = Make<FinishSpeedTwoFlags>();
		// With no car here, the static speed is set directly.
		arabaSurus.currentSpeed = 100;
		Send(level, "OnTriggerEnter", Hit("checkpoint1"));
		Send(level, "OnTriggerEnter", Hit("bitis", "finish"));
		Assert.True(level.failedturk.active);

		level = Make<FinishSpeedTwoFlags>();
		Send(level, "OnTriggerEnter", Hit("checkpoint1"));
		Send(level, "OnTriggerEnter", Hit("checkpoint2"));
		Send(level, "Update");
		// After both flags, Update shows the flag2 texture.
		Assert.Same(level.flag2, level.flag.texture);
		Send(level, "OnTriggerEnter", Hit("bitis", "finish"));
		Assert.True(level.completeturk.active);
		Assert.True(level.audio1.isPlaying);

		// At 99, just under 100, the first checkpoint fails the level at once.
		arabaSurus.currentSpeed = 99;
		level = Make<FinishSpeedTwoFlags>();
		Send(level, "OnTriggerEnter", Hit("checkpoint1"));
		Assert.True(level.failedturk.active);
	}

	[Fact]
	public void CameraButtonFlipsEveryCarBetweenItsCameras()
	{
		// camdegis.ba starts false, so the outer camera is on.
		var car = Make<arabasurusdrift1>("araba");
		Send(car, "Update");
		Assert.True(car.disKamera.enabled);
		Assert.False(car.icKamera.enabled);

		var button = Make<camdegis>();
		// ba is static, so one press flips every car at its next Update.
		Send(button, "OnMouseDown");
		Send(car, "Update");
		Assert.True(car.icKamera.enabled);
		Assert.False(car.disKamera.enabled);

		Send(button, "OnMouseDown");
		Send(car, "Update");
		Assert.True(car.disKamera.enabled);
	}

	[Fact]
	public void FirstDriftCarDriftsOnTheHandbrakeToItsLevelsFinish()
	{
		PlayerPrefs.SetInt("dil", 2);
		var car = Make<arabasurusdrift1>("araba");
		var level = car.gameObject.AddComponent<finishdrift>();
		var panels = Make<finishdrift>();
		(level.complete, level.failed, level.audio1) = (panels.complete, panels.failed, panels.audio1);

		Hold<gasdrift>();
		Hold<sagadrift>();
		Send(car, "FixedUpdate");
		Assert.Equal(100, car.BLWheel.motorTorque);
		Assert.True(car.FRWheel.steerAngle > 0);
		Hold<frendrift>();
		Hold<soladrift>();
		Send(car, "FixedUpdate");
		Assert.Equal(-100, car.FLWheel.motorTorque);
		Assert.True(car.FRWheel.steerAngle < 0);

		Hold<handbrak>();
		Send(car, "FixedUpdate");
		// The handbrake puts brake torque on the rear wheels, plays frenses, and leaves drift at 0
		// before the car moves.
		Assert.True(car.BLWheel.brakeTorque > 0 && car.BRWheel.brakeTorque > 0);
		Assert.True(car.frenses.isPlaying);
		Assert.Equal(0, car.drift);

		car.FLWheel.rpm = Rpm(60);
		// With deltaTime at 1, each FixedUpdate counts one second. The test expects 180 after
		// three steps at 60 km/h, and no point after only two.
		Time.deltaTime = 1;
		Send(car, "FixedUpdate");
		Send(car, "FixedUpdate");
		Assert.Equal(0, finishdrift.point);
		Send(car, "FixedUpdate");
		Assert.Equal("180", car.drifttext.text);
		Assert.Equal(4, finishdrift.point);

		Send(car, "OnTriggerEnter", Hit("bitis", "finish"));
		Assert.True(level.complete.active);
	}

	[Fact]
	public void SecondDriftCarTakesItsOwnButtonsAndTarget()
	{
		var car = Make<arabasurusdrift>("araba");
		car.gameObject.AddComponent<finishdrift2>();
		Hold<gasdrift2>();
		Send(car, "FixedUpdate");
		Assert.Equal(100, car.FRWheel.motorTorque);
		Hold<frendrift2>();
		Send(car, "FixedUpdate");
		Assert.Equal(-100, car.FRWheel.motorTorque);

		Hold<handbrake2>();
		// Leaving handbrake2 clears frenle; then a touch that has just Began, read by elfreni's
		// Update, is expected to brake the rear wheels again.
		Send(Make<handbrake2>(), "OnMouseExit");
		Assert.False(arabasurusdrift.frenle);
		Input.touches = new[] { new Touch { phase = TouchPhase.Began } };
		Send(Make<elfreni>(), "Update");
		car.FLWheel.rpm = Rpm(-110);
		Time.deltaTime = 1;
		Send(car, "FixedUpdate");
		Send(car, "FixedUpdate");
		Assert.True(car.BRWheel.brakeTorque > 0);
		Assert.Equal(0, finishdrift2.point);
		Send(car, "FixedUpdate");
		// The assertions expect 330 after three one-second steps at −110 km/h, so reverse speed
		// counts as its size.
		Assert.Equal(330, car.drift, 2);
		Assert.Equal(4, finishdrift2.point);
	}

	[Fact]
	public void DriftFinishFailsUntilADriftWasReceived()
	{
		var first = Make<finishdrift>();
		Send(first, "OnTriggerEnter", Hit("bitis", "finish"));
		Assert.True(first.failedturk.active);
		// Until a drift message arrives, the finish shows the failed panel.
		Send(first, "drift");
		Send(first, "OnTriggerEnter", Hit("bitis", "finish"));
		Assert.True(first.completeturk.active);
		var replay = Make<finishdrift>();
		// A new script sent Start fails again, so the earlier drift does not carry into a replay.
		Send(replay, "Start");
		Send(replay, "OnTriggerEnter", Hit("bitis", "finish"));
		Assert.True(replay.failedturk.active);

		var second = Make<finishdrift2>();
		Send(second, "OnTriggerEnter", Hit("bitis", "finish"));
		Assert.True(second.failedturk.active);
		Send(second, "drift");
		Send(second, "OnTriggerEnter", Hit("bitis", "finish"));
		Assert.True(second.completeturk.active);
		var replay2 = Make<finishdrift2>();
		Send(replay2, "Start");
		Send(replay2, "OnTriggerEnter", Hit("bitis", "finish"));
		Assert.True(replay2.failedturk.active);
	}

	[Fact]
	public void ManualAndVideoCarsTurnTheirTiresAndFollowTheWheels()
	{
		var manual = Make<arabasurusmanuel>("araba");
		// 60 rpm is one turn a second, so in a 0.02 s frame the tire turns 360 × 0.02 = 7.2
		// degrees, which is the BL value the test expects.
		manual.FLWheel.rpm = 60;
		manual.FRWheel.steerAngle = 10;
		manual.BR.position = new Vector3(1, 2, 3);
		Send(manual, "Update");
		Send(manual, "FixedUpdate");
		Send(manual, "OnGUI");
		Assert.Equal(7.2f, manual.BL.localEulerAngles.x, 3);
		Assert.Equal(30, manual.FR.localEulerAngles.y);
		Assert.Equal(3, manual.BRParticle.transform.position.z);
		Assert.Equal(40 + arabasurusmanuel.currentSpeed, Pointer(manual.guiSpeedPointer), 2);
		// 60 rpm on a 0.5 m wheel is 2π × 0.5 × 60 × 60 / 1000 ≈ 11.3 km/h.
		Assert.True(arabasurusmanuel.currentSpeed > 11);
		Assert.Equal(1 + arabasurusmanuel.currentSpeed / 180, manual.motorses.pitch, 3);

		var video = Make<arabasurusvideo>("araba");
		video.FLWheel.rpm = Rpm(90);
		Send(video, "FixedUpdate");
		// 1.5 matches 90 / 180 + 1.
		Assert.Equal(1.5f, video.motorses.pitch, 3);
		Send(video, "Update");
		Assert.True(video.disKamera.enabled);
		// Pressing C switches this car to its inner camera without camdegis.
		Input.keysDown.Add(KeyCode.C);
		Send(video, "Update");
		Assert.True(video.icKamera.enabled);
		Assert.False(video.disKamera.enabled);
	}
}
