/*
 * Exercises the hand-decoration scene's scripts one at a time: each test builds the objects a
 * scene would hold, mostly through Wired, calls the handler a button would call, and then steps
 * frames so that timed effects and end-of-frame scene loads land. The tests share the engine reset
 * done by the GameTest constructor, so an object or static count from one test never reaches the
 * next. Stickers are found through the "ST1" tag, so the Sticker helper tags each one it builds,
 * which lets the panel and reset scripts reach them.
 */
using System.Collections.Generic;
using System.Linq;
using ChartboostSDK;
using UnityEngine;
using Xunit;

public class DecorTests : GameTest {
	/// <summary>
	/// Builds a sticker with a renderer and a 2D collider, tagged "ST1", which is the tag the
	/// sticker, ring and reset scripts search for.
	/// </summary>
	static GameObject Sticker (string name) {
		GameObject sticker = Make (name, typeof (SpriteRenderer), typeof (Collider2D));
		sticker.tag = "ST1";
		return sticker;
	}

	[Fact]
	public void RingsNextOpensDecorationWithAnAdTheSecondTime () {
		MakeAnalytics ();
		var next = Wired<RingsNext> ("RingsNext", typeof (AudioSource));
		next.nails = new List<GameObject> { Make ("Nail1", typeof (Collider2D)), Make ("Nail2", typeof (Collider2D)) };
		// Both buttons start hidden so the asserts below prove that ButtonsActive turns them on.
		next.ringButton.SetActive (false);
		next.stickerButton.SetActive (false);
		next.ButtonsActive ();
		Assert.True (Chartboost.hasInterstitial (CBLocation.GameScreen));
		Assert.Equal (0, Chartboost.shownCount);
		// Only the second nail is checked, and its collider must be off after the call.
		Assert.False (next.nails[1].GetComponent<Collider2D> ().enabled);
		Assert.True (next.ringButton.activeSelf);
		Assert.True (next.stickerButton.activeSelf);
		Assert.True (next.finalButton.activeSelf);
		Assert.False (next.handRestButton.activeSelf);
		Assert.False (next.decoreAllButton.activeSelf);
		Assert.False (next.gameObject.activeSelf);
		Assert.Equal ("Hand Decoration Scene", Analytics ().events.Last ());
		Frames (1);
		Assert.False (next.tap3);
		next.ButtonsActive ();
		Assert.Equal (1, Chartboost.shownCount);
	}

	[Fact]
	public void RingsGoOnTheHandAndComeOff () {
		// Made before the panel opens so the panel can find it by tag and turn off its collider.
		GameObject sticker = Sticker ("Sticker");
		var panel = Wired<RingPanelManage> ("RingButton");
		panel.rings = new List<GameObject> { Make ("OldRing") };
		panel.rpanel.SetActive (false);
		panel.RingPanelM ();
		Assert.True (panel.rpanel.activeSelf);
		Assert.False (panel.rings[0].activeSelf);
		Assert.False (sticker.GetComponent<Collider2D> ().enabled);

		var ring = Wired<RingActive1> ("Ring1", typeof (RectTransform), typeof (AudioSource));
		ring.roundRings = new List<GameObject> { Make ("Round", typeof (SpriteRenderer)) };
		ring.rings = new List<GameObject> { Make ("Ring", typeof (Collider2D)) };
		ring.ringsOut = new List<GameObject> { Make ("Out") };
		ring.rings[0].SetActive (false);
		ring.rings[0].GetComponent<Collider2D> ().enabled = false;
		// The ring starts hidden with its collider off. RingActive must show it, re-enable the
		// collider and move the round ring to the "ForeGround" sorting layer.
		ring.RingActive ();
		Assert.Equal ("ForeGround", ring.roundRings[0].GetComponent<Renderer> ().sortingLayerName);
		Assert.True (ring.rings[0].activeSelf);
		Assert.True (ring.rings[0].GetComponent<Collider2D> ().enabled);
		Assert.False (ring.ringsOut[0].activeSelf);

		var close = Wired<RingPClose> ("RingClose", typeof (AudioSource));
		close.rings = ring.ringsOut;
		close.PanelClose ();
		Assert.True (ring.ringsOut[0].activeSelf);
		// The scale is set to zero before the frame, and after that frame the panel and the close
		// button are both inactive.
		close.panel.transform.localScale = Vector3.zero;
		Frames (1);
		Assert.False (close.panel.activeSelf);
		Assert.False (close.gameObject.activeSelf);

		var reset = Wired<RingsReset> ("RingReset", typeof (AudioSource));
		reset.rings = ring.roundRings;
		reset.resetRings ();
		// Reset puts the round ring back on "Default" and sets the panel animator's "isHidden"
		// flag.
		Assert.Equal ("Default", ring.roundRings[0].GetComponent<Renderer> ().sortingLayerName);
		Assert.True (reset.myPanel.GetBool ("isHidden"));
	}

	[Fact]
	public void BraceletsGoOnTheHandAndComeOff () {
		var open = Wired<BreslettePanelActive> ("BraceletButton");
		open.panel.SetActive (false);
		open.BActive ();
		Assert.True (open.panel.activeSelf);
		Assert.True (open.cButton.activeSelf);

		var bracelet = Wired<BraceletActive> ("Bracelet1", typeof (RectTransform), typeof (AudioSource));
		bracelet.ActiveBracelet ();
		Renderer worn = bracelet.braceletIn.GetComponent<SpriteRenderer> ();
		Assert.Same (bracelet.braceletOut, bracelet.braceletIn.GetComponent<SpriteRenderer> ().sprite);
		Assert.Equal ("ForeGround", worn.sortingLayerName);
		// The worn bracelet draws at order 2 on "ForeGround". BraceletReset returns it to
		// "Default" at order 0.
		Assert.Equal (2, worn.sortingOrder);

		var reset = Wired<BraceletReset> ("BraceletReset", typeof (AudioSource));
		reset.bracelet = bracelet.braceletIn;
		reset.Reset ();
		Assert.Equal ("Default", worn.sortingLayerName);
		Assert.Equal (0, worn.sortingOrder);
	}

	[Fact]
	public void StickersArePlacedDraggedAndCleared () {
		// The drag below needs the tagged main camera to turn screen points into world points.
		Make ("Main Camera", typeof (Camera)).tag = "MainCamera";
		GameObject placed = Sticker ("Placed");
		placed.GetComponent<Collider2D> ().enabled = false;
		var panel = Wired<StickerPanelManager> ("StickerButton");
		panel.rings = new List<GameObject> ();
		panel.roundRings = new List<GameObject> ();
		// PanelActive turns the collider of an already placed sticker back on, even with empty
		// ring lists.
		panel.PanelActive ();
		Assert.True (placed.GetComponent<Collider2D> ().enabled);

		var button = Wired<Strickers> ("Sticker1", typeof (RectTransform), typeof (AudioSource));
		button.sticker = Sticker ("Heart");
		button.sticker.AddComponent<StickerMover> ();
		button.StickerGenerate ();
		button.StickerGenerate ();
		// The template "Heart" and "Placed" also carry "ST1", so the filter by clone name keeps
		// only the two copies StickerGenerate made.
		GameObject[] copies = GameObject.FindGameObjectsWithTag ("ST1").Where (g => g.name == "Heart(Clone)").ToArray ();
		Assert.Equal (2, copies.Length);
		// The second copy lands at (0.45, -0.12, 0).
		Assert.True (copies[1].transform.position == new Vector3 (0.45f, -0.12f, 0f));
		Assert.True (button.myPanel.GetBool ("isHidden"));

		copies[0].SendMessage ("OnMouseDown");
		// The pointer is held at (640, 360), the middle of the 1280×720 screen, and the dragged
		// copy ends at the world origin.
		Host.SetMouse (new Vector3 (640f, 360f, 0f), true);
		Frames (1);
		Assert.True (copies[0].transform.position == Vector3.zero);
		copies[0].SendMessage ("OnMouseUp");
		// After OnMouseUp, moving the pointer no longer moves the copy, and the other copy never
		// moved.
		Host.SetMouse (new Vector3 (0f, 0f, 0f), false);
		Frames (1);
		Assert.True (copies[0].transform.position == Vector3.zero);
		Assert.True (copies[1].transform.position == new Vector3 (0.45f, -0.12f, 0f));

		var reset = Wired<StrickerReset> ("StickerReset", typeof (AudioSource));
		reset.resetStircker ();
		// resetStircker removes every object tagged "ST1", the template and the earlier sticker
		// included.
		Assert.Empty (GameObject.FindGameObjectsWithTag ("ST1"));
	}

	[Fact]
	public void PhotoIsTakenWithoutTheButtons () {
		MakeAnalytics ();
		var camera = Wired<CameraScreenShot> ("Camera", typeof (AudioSource));
		camera.transform.position = new Vector3 (0f, 0f, -10f);
		// One frame runs first so the camera's start-up code sees the position set above.
		Frames (1);
		camera.TakePhoto ();
		Assert.Equal ("ES_Camera_Btn", Analytics ().events.Last ());
		Assert.True (camera.GetComponent<AudioSource> ().isPlaying);
		Assert.False (camera.resetButton.activeSelf);
		Assert.False (camera.homeButton.activeSelf);
		// While the photo is taken the buttons are hidden and the camera is shifted to x 800. Half
		// a second later both are back.
		Assert.True (camera.transform.position == new Vector3 (800f, 0f, -10f));
		Frames (1);
		// The save goes through after one more frame, under exactly one name.
		Assert.Equal ("NailArt/HandDecor", ScreenshotManager.saved.Single ());
		Seconds (0.5f);
		Assert.True (camera.resetButton.activeSelf);
		Assert.True (camera.homeButton.activeSelf);
		Assert.True (camera.transform.position == new Vector3 (0f, 0f, -10f));
		Assert.Equal ("Success", MNP.popups.Single ().title);
		// The success popup and one vibration both follow the saved photo.
		Assert.Equal (1, Host.Vibrations);
	}

	[Fact]
	public void EffectsSitInFrontAndSwing () {
		GameObject particles = Make ("Particles", typeof (SpriteRenderer), typeof (ParticleScript));
		Frames (1);
		Assert.Equal ("ForeGround", particles.GetComponent<Renderer> ().sortingLayerName);
		Assert.Equal (6, particles.GetComponent<Renderer> ().sortingOrder);
		// The effect must survive 2.9 s and be gone by about 3.1 s. A destroyed object tests
		// false.
		Seconds (2.9f);
		Assert.True (particles);
		Seconds (0.2f);
		Assert.False (particles);

		GameObject swing = Make ("Swing", typeof (BackAndForth));
		swing.transform.position = new Vector3 (2f, 1f, 0f);
		// Both bounds start at the start x of 2, so they can only widen.
		float min = 2f, max = 2f;
		// 200 frames of 0.02 s cover 4 s. x must swing to about 0.5 to 0.6 and 3.4 to 3.5, while y
		// stays at 1 every frame.
		for (int i = 0; i < 200; i++) {
			Frames (1);
			min = System.Math.Min (min, swing.transform.position.x);
			max = System.Math.Max (max, swing.transform.position.x);
			Assert.Equal (1f, swing.transform.position.y);
		}
		Assert.InRange (min, 0.5f, 0.6f);
		Assert.InRange (max, 3.4f, 3.5f);
	}
}
