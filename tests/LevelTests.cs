/*
 * Checks how each level script counts what the car meets and how it ends: which panel it shows,
 * whether the car stops, what sound plays and what score it saves. The pause, replay and
 * next-level buttons and the tilt labels are checked here as well. Each test makes its script with
 * Make and sends Start, Update, trigger and collision messages itself. With no saved dil,
 * PlayerPrefs.GetInt returns 0, so Turkish panels are expected unless a test saves 2 first. Game
 * time moves only through Time.Advance, which also resumes waiting coroutines.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// What a level counts, how it ends, and what it saves.
/// </summary>
public class LevelTests : Host
{
	/// <summary>
	/// Made once for the class and reused by each test that reaches a finish; Host never destroys
	/// it, so it stays usable.
	/// </summary>
	static readonly Collider finishLine = Hit("bitis", "finish");

	[Fact]
	public void FinishLineCompletesInTheSavedLanguage()
	{
		var level = Make<Finish>();
		// A hit on anything not tagged finish leaves the level running.
		Send(level, "OnTriggerEnter", Hit("duvar"));
		Assert.False(level.completeturk.active);
		Send(level, "OnTriggerEnter", finishLine);
		Assert.True(level.completeturk.active);
		Assert.False(level.complete.active);
		// The car stops, and the completion sound plays.
		Assert.True(level.rigidbody.isKinematic);
		Assert.True(level.audio1.isPlaying);

		// Saving 2 switches the same finish to the English panel.
		PlayerPrefs.SetInt("dil", 2);
		level = Make<Finish>();
		Send(level, "OnTriggerEnter", finishLine);
		Assert.True(level.complete.active);
	}

	[Fact]
	public void LaneLevelCountsSignsPassedInTheRightLane()
	{
		PlayerPrefs.SetInt("dil", 2);
		var level = Make<serit>();
		// Each sign comes right after entering a lane, as when driving past it.
		foreach (var (lane, sign) in new[] { ("solserit", "seritdegis1"), ("sagserit", "seritdegis2"), ("solserit", "seritdegis3") })
		{
			Send(level, "OnTriggerEnter", Hit("serit", lane));
			Send(level, "OnTriggerEnter", Hit(sign));
		}
		Assert.Same(level.sagserit, level.tabela.texture);
		Send(level, "OnTriggerEnter", Hit("serit", "sagserit"));
		Send(level, "OnTriggerEnter", finishLine);
		Assert.True(level.complete.active);

		// dil is still 2 within this test, so failing shows the English failed panel. A sign with
		// no lane entered scores nothing.
		level = Make<serit>();
		Send(level, "OnTriggerEnter", Hit("seritdegis1"));
		Send(level, "OnTriggerEnter", finishLine);
		Assert.Equal(0, level.point);
		Assert.True(level.failed.active);
	}

	[Fact]
	public void SecondLaneLevelFailsAtOnceOnAWrongLane()
	{
		var level = Make<serit2>();
		for (int sign = 1; sign <= 6; sign++)
		{
			// Odd signs expect the left lane and even signs the right lane.
			Send(level, "OnTriggerEnter", Hit("serit", sign % 2 == 1 ? "solserit" : "sagserit"));
			Send(level, "OnTriggerEnter", Hit("seritdegis" + sign));
		}
		Send(level, "OnTriggerEnter", Hit("serit", "solserit"));
		Send(level, "OnTriggerEnter", finishLine);
		Assert.True(level.completeturk.active);
		Assert.False(level.failedturk.active);

		// A sign met in the wrong lane fails the level at once, before the finish.
		level = Make<serit2>();
		Send(level, "OnTriggerEnter", Hit("serit", "solserit"));
		Send(level, "OnTriggerEnter", Hit("seritdegis2"));
		Assert.True(level.failedturk.active);
	}

	[Fact]
	public void RampLevelsCompleteOnlyOnTheirExactCount()
	{
		var ramp = Make<finishlevelramp>();
		// Make sends no Start, so the count is reset by hand. Four points give the point4 texture
		// and completion.
		Send(ramp, "Start");
		for (int i = 0; i < 4; i++)
			Send(ramp, "OnTriggerEnter", Hit("nokta", "point"));
		Send(ramp, "Update");
		Assert.Same(ramp.point4, ramp.pointer.texture);
		Send(ramp, "OnTriggerEnter", finishLine);
		Assert.True(ramp.completeturk.active);

		// A second Start resets the count, so one point then the finish fails.
		Send(ramp, "Start");
		var point = Hit("nokta", "point");
		Send(ramp, "OnTriggerEnter", point);
		// The point object is destroyed on pickup; the overloaded == treats a destroyed object as
		// equal to null.
		Assert.True(point.gameObject == null);
		Send(ramp, "OnTriggerEnter", finishLine);
		Assert.True(ramp.failedturk.active);

		var ramp2 = Make<finishlevelramp2>();
		Send(ramp2, "Start");
		for (int i = 0; i < 6; i++)
			Send(ramp2, "OnTriggerEnter", Hit("nokta", "point"));
		// After six of eight points pointer2 shows point2, and all eight complete the level.
		Send(ramp2, "Update");
		Assert.Same(ramp2.point2, ramp2.pointer2.texture);
		Send(ramp2, "OnTriggerEnter", Hit("nokta", "point"));
		Send(ramp2, "OnTriggerEnter", Hit("nokta", "point"));
		Send(ramp2, "OnTriggerEnter", finishLine);
		Assert.True(ramp2.completeturk.active);
		Assert.False(ramp2.failedturk.active);
	}

	[Fact]
	public void EachHitButOnTheGroundCostsOneUntilTheLevelFails()
	{
		var car = Make<damagemanager>();
		Send(car, "Start");
		// A ground hit, tagged yer, costs nothing, so the texture stays at damage5.
		Send(car, "OnCollisionEnter", new Collision(new GameObject("yol") { tag = "yer" }));
		Send(car, "Update");
		Assert.Same(car.damage5, car.damagetexture.texture);
		// Five further hits count down 4 to 0, and the level fails and stops the car only on the
		// last.
		for (int i = 4; i >= 0; i--)
		{
			Assert.False(car.failedturk.active);
			Send(car, "OnCollisionEnter", new Collision(new GameObject("duvar")));
			Send(car, "Update");
		}
		Assert.Same(car.damage0, car.damagetexture.texture);
		Assert.True(car.failedturk.active);
		Assert.True(car.rigidbody.isKinematic);
	}

	[Fact]
	public void BarrierLevelNeedsFortyFiveBarriers()
	{
		var car = Make<barrierfinish>();
		Send(car, "Start");
		var first = new GameObject("bariyer") { tag = "barrierpoint" };
		Send(car, "OnCollisionEnter", new Collision(first));
		Assert.True(first == null);
		// The first barrier plus 43 more make 44, and the wall hit adds none, so the finish fails;
		// the 45th barrier then completes.
		for (int i = 0; i < 43; i++)
			Send(car, "OnCollisionEnter", new Collision(new GameObject("bariyer") { tag = "barrierpoint" }));
		Send(car, "OnCollisionEnter", new Collision(new GameObject("duvar")));
		Send(car, "OnTriggerEnter", finishLine);
		Assert.True(car.failedturk.active);

		Send(car, "OnCollisionEnter", new Collision(new GameObject("bariyer") { tag = "barrierpoint" }));
		Send(car, "OnTriggerEnter", finishLine);
		Assert.Equal(45, car.barriercount);
		Assert.True(car.completeturk.active);
	}

	[Fact]
	public void ParkingCompletesOnceWithAllFourMarkersInside()
	{
		var zone = Make<ParkingZone>();
		for (int i = 1; i <= 4; i++)
			Send(zone, "OnTriggerEnter", Hit("park" + i));
		// One marker leaving leaves three inside, so nothing completes.
		Send(zone, "OnTriggerExit", Hit("park3"));
		Send(zone, "Update");
		Assert.False(zone.completeturk.active);

		Send(zone, "OnTriggerEnter", Hit("park3"));
		Send(zone, "Update");
		Assert.True(zone.completeturk.active);
		Assert.True(zone.audio1.isPlaying);
		// Once the panel is hidden by hand, further Updates leave it hidden, so completion happens
		// only once.
		zone.completeturk.active = false;
		Send(zone, "Update");
		Assert.False(zone.completeturk.active);
	}

	[Fact]
	public void CountdownRunsOnGameTimeAndFailsAtZero()
	{
		var clock = Make<timemanager>();
		Send(clock, "Start");
		// Ten seconds pass at timeScale 1. The next thirty pass at timeScale 0, so Advance adds
		// nothing, and the label reads 49.
		Time.Advance(10);
		Time.timeScale = 0;
		Time.Advance(30);
		Time.timeScale = 1;
		Send(clock, "OnGUI");
		Assert.Equal("49", GUI.drawn[1].text);
		Send(clock, "Update");
		Assert.False(clock.failedturk.active);

		// Another 49 seconds bring saniye to 0, and the next Update fails the level.
		Time.Advance(49);
		Send(clock, "Update");
		Assert.Equal(0, clock.saniye);
		Assert.True(clock.failedturk.active);
	}

	[Fact]
	public void ScissorsPullTheCarBackOrDestroyIt()
	{
		var scissors = Make<makasmanager>();
		scissors.araba.transform.position = new Vector3(0, 0, 10);
		// makas1 moves the car back from z 10 to 7; makas2 destroys it.
		Send(scissors, "OnTriggerEnter", Hit("makas1"));
		Assert.Equal(7, scissors.araba.transform.position.z);
		Send(scissors, "OnTriggerEnter", Hit("makas2"));
		Assert.True(scissors.araba == null);
	}

	[Fact]
	public void SavingRaisesTheScoreAndNeverLowersIt()
	{
		// Each assertion shows a later saving with a lower value leaving the higher score in
		// place.
		Send(Make<kayit>(), "Start");
		Assert.Equal(2, PlayerPrefs.GetInt("score"));
		Send(Make<ScoreFloorFourFirst>(), "Start");
		Send(Make<kayit>(), "Start");
		Assert.Equal(4, PlayerPrefs.GetInt("score"));
		Send(Make<kayit22>(), "Start");
		Send(Make<kayit10>(), "Start");
		Assert.Equal(23, PlayerPrefs.GetInt("score"));
	}

	[Fact]
	public void PauseStopsTimeAndMusicAndContinueResumes()
	{
		var car = Make<arabaSurus>("araba");
		var button = Make<pause>();
		button.araba = car.gameObject;
		Send(button, "OnMouseDown");
		Assert.True(button.pausemenuturk.active);
		// Pausing sets timeScale to 0 and pauses the audio listener; continuing restores both.
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause);

		var resume = Make<@continue>();
		resume.pausemenu = button.pausemenuturk;
		resume.araba = car.gameObject;
		Send(resume, "OnMouseDown");
		Assert.False(button.pausemenuturk.active);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);

		PlayerPrefs.SetInt("dil", 2);
		// With dil 2, Update alone leaves the English menu hidden; only Escape opens it and stops
		// time.
		Send(button, "Update");
		Assert.False(button.pausemenu.active);
		Input.keysDown.Add(KeyCode.Escape);
		Send(button, "Update");
		Assert.True(button.pausemenu.active);
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void ReplayAndNextLevelLoadWithTheLoadingScreen()
	{
		// The level is asked for by index 7 first, so replay asks for 7 again and sets timeScale
		// back to 1.
		Application.LoadLevel(7);
		Time.timeScale = 0;
		Send(Make<replay>(), "OnMouseDown");
		Assert.Equal(7, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);
		Assert.True(loadingmanager.loading);

		loadingmanager.loading = false;
		var manager = Make<nextlevelmanager>();
		// With 8.7, the next level asked for is 8, the fraction dropped.
		manager.nextleveltext = 8.7f;
		var next = Make<nextlevel>();
		next.manager = manager.gameObject;
		Send(next, "OnMouseDown");
		Assert.Equal(8, Application.loadedLevel);
		Assert.True(loadingmanager.loading);
	}

	[Fact]
	public void TiltLabelsShowTheDevicesAcceleration()
	{
		var labels = Make<kontrolaccelretoin>();
		Input.acceleration = new Vector3(0.5f, -1, 2);
		Send(labels, "Update");
		// The expected strings come from float ToString, so they match in any culture the test
		// runs under.
		Assert.Equal((0.5f).ToString(), labels.AccelXText.text);
		Assert.Equal((-1f).ToString(), labels.AccelYText.text);
		Assert.Equal((2f).ToString(), labels.AccelZText.text);
	}
}
