/*
 * Checks the visual helper scripts by building each on a bare object, running frames through
 * Host.Frame and reading back scales, sorting orders, angles, activity and particle state. Each
 * test gets the fresh scene and cleared prefs that the Scene constructor sets up. Static fields
 * are not reset that way, so the rotator test restores CFX_Demo_RotateCamera.rotating itself.
 */
using UnityEngine;
using Xunit;

public class EffectTests : Scene
{
	[Fact]
	public void TheBackgroundFillsTheCameraView ()
	{
		// An orthographic size of 4 makes the view 8 units tall, and at 1600 by 900 it is 8 × 1600
		// / 900 ≈ 14.22 units wide.
		Make<Camera> ("MainCamera").orthographicSize = 4;
		UnityEngine.Screen.width = 1600;
		UnityEngine.Screen.height = 900;
		SpriteRenderer background = Make<SpriteRenderer> ();
		// At Unity's default 100 pixels per unit the 400 by 200 texture is a 4 by 2 unit sprite,
		// so the expected scale is 14.22 / 4 ≈ 3.56 across and 8 / 2 = 4 up.
		background.sprite = Sprite.Create (new Texture2D (400, 200), new Rect (0, 0, 400, 200), new Vector2 (0, 0));
		background.gameObject.AddComponent<BResize> ();
		Host.Frame (0.02f);
		Assert.Equal (-200, background.sortingOrder);
		Near (8f / 900 * 1600 / 4, 8f / 2, background.transform.localScale);
	}

	[Fact]
	public void TheCameraShakesForATenthOfASecondThenStandsBack ()
	{
		CameraShake shake = Make<CameraShake> ();
		shake.transform.position = new Vector3 (1, 2, -10);
		Host.Frame (0.02f);
		shake.AddShake ();
		Host.Frame (0.05f);
		Vector3 off = shake.transform.position - new Vector3 (1, 2, -10);
		// After 0.05 seconds of shaking the squared offset must be at most 0.01, so the camera is
		// within 0.1 units of its start.
		Assert.InRange (off.x * off.x + off.y * off.y + off.z * off.z, 0, 0.01f);
		// Four more 0.05 frames bring the total to 0.25 seconds, by which the camera must be
		// exactly back on its start.
		for (int i = 0; i < 4; i++)
			Host.Frame (0.05f);
		Assert.Equal ((1f, 2f, -10f), (shake.transform.position.x, shake.transform.position.y, shake.transform.position.z));
	}

	[Fact]
	public void RotatorsTurnBySpeedTimesFrameTime ()
	{
		// After the one 0.5 second frame below, the expected angles give these rates: 20 means 40
		// per second for CFX2_AutoRotate, 500 means 1000 and −250 means −500 for the two z
		// spinners, and 15 means 30 per second for the orbit.
		Transform auto = Make<CFX2_AutoRotate> ().transform, spin = Make<RotateAround> ().transform, back = Make<RotateAroundHakarak> ().transform;
		CFX_Demo_RotateCamera orbit = Make<CFX_Demo_RotateCamera> ();
		orbit.rotationCenter = Make ("Centre").transform;
		orbit.rotationCenter.position = new Vector3 (1, 0, 1);
		// The offset from the centre is (0, 3, −4), a height of 3 and a horizontal radius of 4,
		// which the orbit must keep while z moves away from −4.
		orbit.transform.position = new Vector3 (1, 3, -3);
		// Built inactive so that min and max are set before the component first runs on
		// activation.
		CFX_Demo_RandomDir random = Make ("Random", active: false).AddComponent<CFX_Demo_RandomDir> ();
		random.min = new Vector3 (10, 20, 30);
		random.max = new Vector3 (11, 22, 33);
		random.gameObject.SetActive (true);
		Host.Frame (0.5f);
		Assert.Equal (20, auto.eulerAngles.y, 3);
		Assert.Equal (500, spin.eulerAngles.z, 3);
		Assert.Equal (-250, back.eulerAngles.z, 3);
		Assert.Equal (15, orbit.transform.eulerAngles.y, 3);
		Vector3 from = orbit.transform.position - orbit.rotationCenter.position;
		Assert.Equal (3, from.y, 3);
		Assert.Equal (4, System.Math.Sqrt (from.x * from.x + from.z * from.z), 3);
		Assert.NotEqual (-4, from.z, 3);
		// rotating is static and outlives this test, so it is set back right after the paused
		// frame, in which the yaw must stay at 15.
		CFX_Demo_RotateCamera.rotating = false;
		Host.Frame (0.5f);
		CFX_Demo_RotateCamera.rotating = true;
		Assert.Equal (15, orbit.transform.eulerAngles.y, 3);
		Vector3 e = random.transform.eulerAngles;
		Assert.True (e.x >= 10 && e.x <= 11 && e.y >= 20 && e.y <= 22 && e.z >= 30 && e.z <= 33);
	}

	static ParticleSystem Particles (GameObject g, float duration)
	{
		ParticleSystem p = g.AddComponent<ParticleSystem> ();
		p.duration = duration;
		return p;
	}

	[Fact]
	public void ParticleObjectsGoOnceTheParticlesDie ()
	{
		// Both particle systems last 0.5 seconds: one object is destroyed when they end, the other
		// only deactivated.
		CFX_AutoDestructShuriken gone = Make<CFX_AutoDestructShuriken> ();
		CFX_AutoDestructShuriken off = Make<CFX_AutoDestructShuriken> ();
		off.OnlyDeactivate = true;
		Particles (gone.gameObject, 0.5f);
		Particles (off.gameObject, 0.5f);
		CFX_AutodestructWhenNoChildren parent = Make<CFX_AutodestructWhenNoChildren> ();
		GameObject child = Make ("Child", parent: parent.gameObject);
		CFX_AutodestructWhenNoChildren empty = Make<CFX_AutodestructWhenNoChildren> ();
		Host.Frame (0.1f);
		// A CFX_AutodestructWhenNoChildren that has no children is gone after the first frame, and
		// a destroyed object compares false.
		Assert.False (empty);
		for (int i = 0; i < 3; i++)
			Host.Frame (0.1f);
		// At 0.4 seconds, still inside the 0.5 duration, all three objects must remain.
		Assert.True (gone && off.gameObject.activeSelf && parent);
		Host.Frame (0.2f);
		Host.Frame (0.1f);
		// By 0.7 seconds the destroyed object compares false, while the deactivating one still
		// exists but is inactive.
		Assert.False (gone);
		Assert.True (off && !off.gameObject.activeSelf);
		// Removing the last child lets the parent destroy itself on the next frame.
		Object.Destroy (child);
		Host.Frame (0.1f);
		Assert.False (parent);
	}

	[Fact]
	public void EmissionWaitsAFrameThenEveryChildSystemPlays ()
	{
		// Built inactive so that both child systems are in place before the fix component
		// activates.
		CFX_ShurikenThreadFix fix = Make ("Fix", active: false).AddComponent<CFX_ShurikenThreadFix> ();
		ParticleSystem one = Particles (Make ("One", parent: fix.gameObject), 1), two = Particles (Make ("Two", parent: fix.gameObject), 1);
		fix.gameObject.SetActive (true);
		// Right after activation neither child emits, and emission starts only once a frame has
		// run.
		Assert.False (one.enableEmission || two.enableEmission);
		Host.Frame (0.5f);
		Assert.True (one.enableEmission && two.enableEmission);
		Host.Frame (0.7f);
		Assert.True (one.IsAlive (false) && two.IsAlive (false));
	}
}
