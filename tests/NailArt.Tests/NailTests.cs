/*
 * Exercises the nail-cleaning, cutting, tap-hint, finger-focus and scene-navigation components.
 * Each test builds game objects, calls their Unity callbacks by name through SendMessage or calls
 * their public handlers, and then asserts the resulting alpha, fill amounts, active flags,
 * positions and loaded scenes. Calls to Frames and Seconds sit between an action and the asserts
 * that check its later effect. MNP.preloaderShown is static and is cleared with HidePreloader
 * between checks, so those asserts depend on the order of calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class NailTests : GameTest {
	/// <summary>
	/// Delivers the trigger-enter callback directly with the other object's Collider2D, so contact
	/// happens without any physics step; other needs a Collider2D, or GetComponent passes null.
	/// </summary>
	static void Enter (GameObject target, GameObject other) {
		target.SendMessage ("OnTriggerEnter2D", other.GetComponent<Collider2D> ());
	}

	[Fact]
	public void TenCottonWipesCleanANail () {
		// The two AudioSource components are listed separately; the test later reads only the
		// first through GetComponents<AudioSource>()[0].
		var nail = Wired<NailCleanAll> ("Nail", typeof (SpriteRenderer), typeof (Collider2D), typeof (AudioSource), typeof (AudioSource));
		// Starts with the particles hidden, so the final assert on particles1.activeSelf shows
		// that the finished wipe turned them on.
		nail.particles1.SetActive (false);
		GameObject cotton = Make ("Nail Polish Remover_Cotton", typeof (Collider2D));
		GameObject towel = Make ("Cleaning Nails_Towel1", typeof (Collider2D));
		Frames (1);
		// A towel contact must leave the alpha at 1, so only cotton counts toward this nail's
		// wipes.
		Enter (nail.gameObject, towel);
		Assert.Equal (1f, nail.GetComponent<SpriteRenderer> ().material.color.a);
		// Nine cotton contacts are one short of the threshold: the collider stays enabled and the
		// first audio source is not yet playing.
		for (int i = 0; i < 9; i++) {
			Enter (nail.gameObject, cotton);
		}
		Assert.True (nail.GetComponent<Collider2D> ().enabled);
		Assert.False (nail.GetComponents<AudioSource> ()[0].isPlaying);
		// The tenth contact finishes the wipe: alpha reaches 0 or below, hBar shows 0.2 to four
		// decimals, the sound starts, the particles appear and the collider turns off.
		Enter (nail.gameObject, cotton);
		Assert.True (nail.GetComponent<SpriteRenderer> ().material.color.a <= 0f);
		Assert.Equal (0.2f, nail.hBar.fillAmount, 4);
		Assert.True (nail.GetComponents<AudioSource> ()[0].isPlaying);
		Assert.True (nail.particles1.activeSelf);
		Assert.False (nail.GetComponent<Collider2D> ().enabled);
	}

	[Fact]
	public void TheTowelClearsOnlyTheDustAndNextShowsWhenBothBarsAreFull () {
		var dust = Wired<DustFade> ("Cleaning Nails_Dust", typeof (SpriteRenderer), typeof (AudioSource));
		var other = Wired<DustFade> ("Cleaning Nails_Other", typeof (SpriteRenderer), typeof (AudioSource));
		GameObject towel = Make ("Cleaning Nails_Towel1", typeof (Collider2D));
		GameObject cotton = Make ("Nail Polish Remover_Cotton", typeof (Collider2D));
		// Crossed contacts (cotton on the dust, towel on the other object) must leave both alphas
		// at full 1.
		Enter (dust.gameObject, cotton);
		Enter (other.gameObject, towel);
		Assert.Equal (1f, dust.GetComponent<SpriteRenderer> ().material.color.a);
		Assert.Equal (1f, other.GetComponent<SpriteRenderer> ().material.color.a);

		// NextButtonActive is pointed at dust.hbFront as its towel bar, so the dust's progress
		// drives one of the two bars the Next button waits on; the cotton bar starts at 0.99.
		var next = Wired<NextButtonActive> ("Next");
		next.nextButton.SetActive (false);
		next.cottonFront.fillAmount = 0.99f;
		next.towelFront = dust.hbFront;
		dust.hbFront.fillAmount = 0f;
		// Thirty-three towel contacts are not enough: the dust stays active and Next stays hidden.
		// The 34th contact hides the dust, shows particle1 and fills the bar to exactly 1.
		for (int i = 0; i < 33; i++) {
			Enter (dust.gameObject, towel);
		}
		Frames (1);
		Assert.True (dust.gameObject.activeSelf);
		Assert.False (next.nextButton.activeSelf);
		Enter (dust.gameObject, towel);
		Assert.False (dust.gameObject.activeSelf);
		Assert.True (dust.particle1.activeSelf);
		Assert.Equal (1f, dust.hbFront.fillAmount);
		// With the towel bar full, a cotton bar of 0.98 still keeps Next hidden while 0.99 shows
		// it a frame later.
		next.cottonFront.fillAmount = 0.98f;
		Frames (1);
		Assert.False (next.nextButton.activeSelf);
		next.cottonFront.fillAmount = 0.99f;
		Frames (1);
		Assert.True (next.nextButton.activeSelf);
	}

	[Fact]
	public void AnyTouchMakesTheCleaningBarCreepToAFifth () {
		var nail = Wired<NailClean> ("Nail", typeof (SpriteRenderer));
		Frames (1);
		Assert.Equal (0f, nail.hbFront.fillAmount);
		// Any object with a Collider2D starts the creep, whatever its name.
		Enter (nail.gameObject, Make ("Anything", typeof (Collider2D)));
		// The bar reads 0.1 after 100 frames and 0.2 after 250 in total, to two decimals, which is
		// about 0.001 per frame over this span.
		Frames (100);
		Assert.Equal (0.1f, nail.hbFront.fillAmount, 2);
		Frames (150);
		Assert.Equal (0.2f, nail.hbFront.fillAmount, 2);
	}

	[Fact]
	public void TheCutterSlidesInFollowsThePointerAndReturnsHome () {
		var move = Wired<NailCutterMove> ("Cutter");
		// From x 8, the cutter is still active after half a second; after a full second it has
		// hidden itself and shown sceneCutter.
		move.transform.position = new Vector3 (8f, 2.5f, 0f);
		move.sceneCutter.SetActive (false);
		Seconds (0.5f);
		Assert.True (move.gameObject.activeSelf);
		Seconds (0.5f);
		Assert.False (move.gameObject.activeSelf);
		Assert.True (move.sceneCutter.activeSelf);

		// A camera tagged MainCamera exists before CutterDrag runs. With this camera, the pointer
		// at 640, 360 lands the cutter on the world origin.
		Make ("Main Camera", typeof (Camera)).tag = "MainCamera";
		var drag = Wired<CutterDrag> ("CutterScence", typeof (Animation));
		drag.transform.position = new Vector3 (-1.75f, 2.5f, 0f);
		Frames (1);
		// The first frame plays the cutterShake clip.
		Assert.Equal ("cutterShake", drag.GetComponent<Animation> ().played);
		// Pressing shows hbBack and releasing hides it again.
		drag.gameObject.SendMessage ("OnMouseDown");
		Assert.True (drag.hbBack.activeSelf);
		Host.SetMouse (new Vector3 (640f, 360f, 0f), true);
		Frames (1);
		Assert.True (drag.transform.position == Vector3.zero);
		drag.gameObject.SendMessage ("OnMouseUp");
		Assert.False (drag.hbBack.activeSelf);
		// After release, the cutter leaves the pointer position on the next frame and is back at
		// its start of -1.75, 2.5 within one second.
		Frames (1);
		Assert.False (drag.transform.position == Vector3.zero);
		Seconds (1f);
		Assert.True (drag.transform.position == new Vector3 (-1.75f, 2.5f, 0f));
	}

	[Fact]
	public void FivePiecesCutFillTheBarAndBringTheSmoother () {
		// All five pieces share this bar, scene and set of parts, so their exits add to one fill
		// and switch the same objects.
		Image bar = Make ("Bar", typeof (Image)).GetComponent<Image> ();
		bar.fillAmount = 0f;
		GameObject scene = Make ("CutterScence", typeof (SpriteRenderer), typeof (Collider2D));
		scene.tag = "CutterScence";
		var parts = new[] { "cutterFinal", "smoother", "cutterHbBack", "smootherIn" }.Select (n => Make (n)).ToArray ();
		// cutterFinal, smoother and smootherIn start hidden and cutterHbBack starts visible, so
		// the end asserts can see each one switch.
		parts[0].SetActive (false);
		parts[1].SetActive (false);
		parts[3].SetActive (false);
		var pieces = new List<NailCut> ();
		for (int i = 0; i < 5; i++) {
			var piece = Make ("Piece", typeof (AudioSource), typeof (Rigidbody2D), typeof (Collider2D), typeof (NailCut)).GetComponent<NailCut> ();
			piece.hbFront = bar;
			piece.cutterScence = scene;
			piece.cutterOpen = new Sprite ("open");
			piece.cutterClose = new Sprite ("close");
			piece.cutterFinal = parts[0];
			piece.smoother = parts[1];
			piece.cutterHbBack = parts[2];
			piece.smootherIn = parts[3];
			pieces.Add (piece);
		}
		// The smoother starts off to the right at x 6. Half a second after the bar fills, it is
		// hidden again and smootherIn shows.
		parts[1].transform.position = new Vector3 (6f, 2.5f, 0f);
		Frames (1);
		// Entering the scene switches its sprite to close, plays the piece's sound and sets its
		// gravity scale to 2; 0.35 seconds later the sprite is back to open.
		Enter (pieces[0].gameObject, scene);
		Assert.Equal ("close", scene.GetComponent<SpriteRenderer> ().sprite.name);
		Assert.True (pieces[0].GetComponent<AudioSource> ().isPlaying);
		Assert.Equal (2f, pieces[0].GetComponent<Rigidbody2D> ().gravityScale);
		Seconds (0.35f);
		Assert.Equal ("open", scene.GetComponent<SpriteRenderer> ().sprite.name);
		// OnTriggerExit2D is sent with no argument, and each exit disables that piece's collider.
		foreach (NailCut piece in pieces) {
			piece.gameObject.SendMessage ("OnTriggerExit2D");
			Assert.False (piece.GetComponent<Collider2D> ().enabled);
		}
		// After five exits the bar goes from 0 to exactly 1: cutterFinal shows, the scene hides
		// and the smoother appears.
		Assert.Equal (1f, bar.fillAmount);
		Assert.True (parts[0].activeSelf);
		Assert.False (scene.activeSelf);
		Assert.True (parts[1].activeSelf);
		Seconds (0.5f);
		Assert.False (parts[1].activeSelf);
		Assert.True (parts[3].activeSelf);
		Assert.False (parts[2].activeSelf);
	}

	[Fact]
	public void CuttingAndTappingButtonsLoadTheirScenes () {
		// Each button sits on a fresh object, and AssertLoads checks the scene it requests. Names
		// must match exactly, including the NailPolishMeduim spelling.
		AssertLoads ("NailPolishLight", () => Make ("B", typeof (CutLToPolishL)).GetComponent<CutLToPolishL> ().NextLevel ());
		AssertLoads ("NailPolishMeduim", () => Make ("B", typeof (CutToPolishMedium)).GetComponent<CutToPolishMedium> ().NextLevel ());
		// The NailToTap buttons also show the preloader, which is hidden before the next such
		// check so that each assert sees its own show.
		AssertLoads ("NailPolish", () => Make ("B", typeof (NailToTapD), typeof (AudioSource)).GetComponent<NailToTapD> ().NailNext ());
		Assert.True (MNP.preloaderShown);
		MNP.HidePreloader ();
		AssertLoads ("NailPolishLight", () => Make ("B", typeof (NailToTapL), typeof (AudioSource)).GetComponent<NailToTapL> ().NailNextW ());
		Assert.True (MNP.preloaderShown);
		MNP.HidePreloader ();
		AssertLoads ("NailPolishMeduim", () => Make ("B", typeof (NailToTapM), typeof (AudioSource)).GetComponent<NailToTapM> ().NailNextM ());
		Assert.True (MNP.preloaderShown);
		AssertLoads ("TapHereDark", () => Make ("B", typeof (NextNCToTap)).SendMessage ("OnMouseDown"));
		AssertLoads ("TapHereMedium", () => Make ("B", typeof (LevelMCuttotap)).SendMessage ("OnMouseDown"));
		AssertLoads ("TapHereLight", () => Make ("B", typeof (TapHLight)).GetComponent<TapHLight> ().TapLight ());
		AssertLoads ("TapHereMedium", () => Make ("B", typeof (TapHMedium)).GetComponent<TapHMedium> ().TapMed ());
		AssertLoads ("TapHereDark", () => Make ("B", typeof (TapToNAilD)).GetComponent<TapToNAilD> ().HereTap ());
		AssertLoads ("TapHereLight", () => Make ("B", typeof (TapBackLight)).GetComponent<TapBackLight> ().TapLightBack ());
		AssertLoads ("TapHereMedium", () => Make ("B", typeof (BackTap)).GetComponent<BackTap> ().BackTapLevel ());
		AssertLoads ("NailPolishLight", () => Make ("B", typeof (TapL1)).SendMessage ("OnMouseDown"));
		AssertLoads ("NailPolishDark", () => Make ("B", typeof (TapLD)).SendMessage ("OnMouseDown"));
		AssertLoads ("NailPolishMeduim", () => Make ("B", typeof (TapMedium)).SendMessage ("OnMouseDown"));
		AssertLoads ("NailPolishDark", () => Make ("B", typeof (TapToPolishD)).SendMessage ("OnMouseDown"));
		AssertLoads ("NailPolishLight", () => Make ("B", typeof (TapToPolishL)).SendMessage ("OnMouseDown"));
		AssertLoads ("NailPolishMeduim", () => Make ("B", typeof (TapToPolishM)).SendMessage ("OnMouseDown"));
	}

	[Fact]
	public void TapHintsBlinkUntilTheRingIsTapped () {
		// TapControl blinks its own object: hidden after the first frame, shown 0.1 seconds later,
		// hidden again 0.3 seconds after that.
		GameObject hint = Make ("Hint", typeof (TapControl));
		Frames (1);
		Assert.False (hint.activeSelf);
		Seconds (0.1f);
		Assert.True (hint.activeSelf);
		Seconds (0.3f);
		Assert.False (hint.activeSelf);

		// RingControl blinks its two items. After OnMouseUp both stay hidden, even a second later.
		var ring = Make ("Ring", typeof (RingControl)).GetComponent<RingControl> ();
		ring.items = new List<GameObject> { Make ("a"), Make ("b") };
		Frames (1);
		Assert.False (ring.items[0].activeSelf);
		Seconds (0.1f);
		Assert.True (ring.items[1].activeSelf);
		ring.gameObject.SendMessage ("OnMouseUp");
		Assert.False (ring.items[0].activeSelf);
		Seconds (1f);
		Assert.False (ring.items[0].activeSelf);
		Assert.False (ring.items[1].activeSelf);

		// TapFade brings the sprite alpha to between 0.96 and 1 within two seconds.
		GameObject fade = Make ("Fade", typeof (SpriteRenderer), typeof (TapFade));
		Seconds (2f);
		Assert.InRange (fade.GetComponent<Renderer> ().material.color.a, 0.96f, 1f);
	}

	[Theory]
	[InlineData (typeof (NailThumManage), "fingerThumb", "polishButtonthumb")]
	[InlineData (typeof (NailIndexManage), "fingerIndex", "polishButtonindex")]
	[InlineData (typeof (NailMiddleManage), "fingerMiddle", "polishButtonMiddle")]
	[InlineData (typeof (NailThirdManage), "fingerThird", "polishButtonThird")]
	[InlineData (typeof (NailSmallManage), "fingerSmall", "polishButtonSmall")]
	public void TappingAFingerFocusesIt (Type manager, string finger, string polishButton) {
		// The non-public static generic Wired of GameTest is found by reflection and closed over
		// each manager type, so one theory covers all five fingers.
		Component focus = (Component)typeof (GameTest).GetMethod ("Wired", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).MakeGenericMethod (manager).Invoke (null, new object[] { "Finger", new Type[0] });
		// Reads a public GameObject field of the manager by name, through reflection.
		Func<string, GameObject> field = name => (GameObject)manager.GetField (name).GetValue (focus);
		focus.gameObject.SendMessage ("OnMouseDown");
		// The tapped finger moves to 0, -2.22 and sceneOut to -6.5, 0; the hand button shows and
		// the ring Next button hides.
		Assert.True (field (finger).transform.position == new Vector3 (0f, -2.22f, 0f));
		Assert.True (field ("sceneOut").transform.position == new Vector3 (-6.5f, 0f, 0f));
		Assert.True (field ("handButton").activeSelf);
		Assert.False (field ("ringNextButton").activeSelf);
		// Every other field whose name starts with finger must lie left of x -4.
		foreach (var other in manager.GetFields ().Where (f => f.Name.StartsWith ("finger") && f.Name != finger)) {
			Assert.True (((GameObject)other.GetValue (focus)).transform.position.x < -4f);
		}
		// Among the polishButton fields, only the one for this finger is active.
		foreach (var other in manager.GetFields ().Where (f => f.Name.StartsWith ("polishButton"))) {
			Assert.Equal (other.Name == polishButton, ((GameObject)other.GetValue (focus)).activeSelf);
		}
	}

	[Fact]
	public void BackToTheWholeHand () {
		var hand = Wired<HButtonManage> ("HandButton");
		hand.sceneOut1.transform.position = new Vector3 (-6.5f, 0f, 0f);
		// handManage returns sceneOut1 from -6.5 to the origin, hides itself, thumbButton3 and
		// multiSmall, and shows the reset and ring Next buttons.
		hand.handManage ();
		Assert.True (hand.sceneOut1.transform.position == Vector3.zero);
		Assert.False (hand.gameObject.activeSelf);
		Assert.False (hand.thumbButton3.activeSelf);
		Assert.False (hand.multiSmall.activeSelf);
		Assert.True (hand.resetButtonHand.activeSelf);
		Assert.True (hand.ringNextButton.activeSelf);

		var small = Wired<IndexHandButton> ("IndexHand");
		// HandManage moves the second colored nail to indexNail's position of 3, 1 and scales it
		// to 0.23, 0.23 with z 0.
		small.nailColored = new List<GameObject> { Make ("n1"), Make ("n2") };
		small.indexNail.transform.position = new Vector3 (3f, 1f, 0f);
		small.HandManage ();
		Assert.True (small.nailColored[1].transform.position == new Vector3 (3f, 1f, 0f));
		Assert.True (small.nailColored[1].transform.localScale == new Vector3 (0.23f, 0.23f, 0f));
		Assert.False (small.polishChoose.activeSelf);
		Assert.True (small.tapHand.activeSelf);

		var back = Wired<IndexTap> ("IndexTap");
		// IndexTap shares the same list. Pressing it puts the first nail at origNail's position
		// with scale 1 and hides self.
		back.nailColored = small.nailColored;
		back.origNail.transform.position = new Vector3 (-1f, -2f, 0f);
		back.gameObject.SendMessage ("OnMouseDown");
		Assert.True (back.nailColored[0].transform.position == new Vector3 (-1f, -2f, 0f));
		Assert.True (back.nailColored[0].transform.localScale == new Vector3 (1f, 1f, 1f));
		Assert.False (back.self.activeSelf);

		var tap = Wired<TapD1> ("TapD1");
		tap.nailColored = small.nailColored;
		// HandManage runs again so the shared nails are back in the hand layout before TapD1
		// restores nail 0 to scale 1 and shows NailFingers.
		small.HandManage ();
		tap.gameObject.SendMessage ("OnMouseDown");
		Assert.True (tap.nailColored[0].transform.localScale == new Vector3 (1f, 1f, 1f));
		Assert.True (tap.NailFingers.activeSelf);

		// The hand button stays hidden while p1 is still active and shows in the frame after both
		// panels are hidden.
		var panels = Wired<PanelSoundsManage> ("Sounds");
		panels.panels = new List<GameObject> { Make ("p1"), Make ("p2") };
		panels.panels[1].SetActive (false);
		Frames (1);
		Assert.False (panels.handButton.activeSelf);
		panels.panels[0].SetActive (false);
		Frames (1);
		Assert.True (panels.handButton.activeSelf);
	}
}
