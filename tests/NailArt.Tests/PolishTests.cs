/*
 * Exercises the polish, texture, icon, ad-unlock and lock components. Each test wires a component,
 * calls its public handler or sends a mouse callback, and then checks sprites, sorting orders, the
 * isHidden animator flag, active states and loaded scenes. Static values
 * (patternSmall.layerChange, Admanager.lockstag, LockButtonMB1.prefCount,
 * InterstitialAd.shownCount) and PlayerPrefs keys carry between the steps of a test, so later
 * asserts depend on earlier calls. The ad tests load NailPolish and add an admanager object with
 * AdGo and Admanager before using any locked item.
 */
using System.Collections.Generic;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class PolishTests : GameTest {
	static SpriteRenderer Renderer (GameObject go) {
		return go.GetComponent<SpriteRenderer> ();
	}

	[Fact]
	public void PolishGoesOnTheNailAndThePanelClosesAtTheEndOfItsAnimation () {
		var polish = Wired<NailActive1> ("Polish1", typeof (RectTransform), typeof (AudioSource));
		polish.textureThumbButton.SetActive (false);
		// ActiveNail sets isHidden, puts the colored sprite on the big nail and the small one on
		// nailforPolish scaled to 1.01, 1.02, and shows the texture thumb button.
		polish.ActiveNail ();
		Assert.True (polish.mypanel.GetBool ("isHidden"));
		Assert.Same (polish.coloredNail, Renderer (polish.bigNail).sprite);
		Assert.Same (polish.smallPolishNail, Renderer (polish.nailforPolish).sprite);
		Assert.True (polish.nailforPolish.transform.localScale == new Vector3 (1.01f, 1.02f, 1f));
		Assert.True (polish.textureThumbButton.activeSelf);
		// Spanel stays active until its scale reaches zero. On the next frame it and Cbutton are
		// hidden, and its scale is reset to 0.95, 0.95, 1.
		Frames (1);
		Assert.True (polish.Spanel.activeSelf);
		polish.Spanel.transform.localScale = Vector3.zero;
		Frames (1);
		Assert.False (polish.Spanel.activeSelf);
		Assert.False (polish.Cbutton.activeSelf);
		Assert.True (polish.Spanel.transform.localScale == new Vector3 (0.95f, 0.95f, 1f));
	}

	[Fact]
	public void PanelButtonsOpenAndCloseThePolishPanel () {
		var open = Wired<Polish1> ("Open");
		open.nail.SetActive (false);
		// PanelActive hides Spanel and Cbutton and shows the nail.
		open.PanelActive ();
		Assert.False (open.Spanel.activeSelf);
		Assert.False (open.Cbutton.activeSelf);
		Assert.True (open.nail.activeSelf);

		var icon = Wired<PolishButton> ("Icon", typeof (SpriteRenderer));
		icon.PolishIconChange ();
		Assert.Same (icon.iconChange, Renderer (icon.gameObject).sprite);
		Assert.Same (icon.icon2sprite, Renderer (icon.icon2).sprite);

		// patternSmall sets the static layerChange to 1 after its first frame; SimplePClos sets it
		// back to 0.
		Make ("Pattern", typeof (patternSmall));
		Frames (1);
		Assert.Equal (1, patternSmall.layerChange);
		var close = Wired<SimplePanelClose> ("Close", typeof (AudioSource));
		close.button2.SetActive (false);
		// SimplePClos also shows button2 and sets isHidden. Once Spanel is scaled to zero, the
		// next frame hides both the panel and the close button's own object.
		close.SimplePClos ();
		Assert.Equal (0, patternSmall.layerChange);
		Assert.True (close.button2.activeSelf);
		Assert.True (close.myPanel.GetBool ("isHidden"));
		close.Spanel.transform.localScale = Vector3.zero;
		Frames (1);
		Assert.False (close.Spanel.activeSelf);
		Assert.False (close.gameObject.activeSelf);
	}

	[Fact]
	public void TexturesGoOnTheNailsAboveThePolish () {
		var thumb = Wired<TextureThumb2> ("Texture2", typeof (AudioSource));
		// Textures sort above the polish: order 5 on the big nail and 3 on the small one.
		thumb.ActiveNail ();
		Assert.Same (thumb.TextureNail, Renderer (thumb.bigNail).sprite);
		Assert.Same (thumb.smallTextureNail, Renderer (thumb.nailforTexture).sprite);
		Assert.Equal (5, Renderer (thumb.bigNail).sortingOrder);
		Assert.Equal (3, Renderer (thumb.nailforTexture).sortingOrder);
		Assert.True (thumb.multiButton.activeSelf);

		var index = Wired<TextureIndex1> ("TextureIndex1", typeof (RectTransform), typeof (AudioSource));
		// TextureIndex1 uses the same orders and also hides its panel.
		index.ActiveNail ();
		Assert.Equal (5, Renderer (index.bigNail).sortingOrder);
		Assert.Equal (3, Renderer (index.nailforTexture).sortingOrder);
		Assert.True (index.mypanel.GetBool ("isHidden"));
	}

	[Fact]
	public void IconButtonsOpenTheirPanelsAndResetPutsThePolishBack () {
		var multi = Wired<IconChangeMulti> ("Multi", typeof (SpriteRenderer));
		multi.Spanel.SetActive (false);
		// OnMouseUp opens the panel and its close button and hides icon1 and the pattern button.
		multi.gameObject.SendMessage ("OnMouseUp");
		Assert.True (multi.Spanel.activeSelf);
		Assert.True (multi.Cbutton.activeSelf);
		Assert.False (multi.icon1.activeSelf);
		Assert.False (multi.pattrenButton.activeSelf);

		var pattern = Wired<IconChangepattern> ("Pattern", typeof (SpriteRenderer));
		pattern.panel.SetActive (false);
		// The pattern icon opens its panel, shows icon1 and hides the thumb polish button.
		pattern.gameObject.SendMessage ("OnMouseUp");
		Assert.True (pattern.panel.activeSelf);
		Assert.True (pattern.icon1.activeSelf);
		Assert.False (pattern.polishThumbButton.activeSelf);

		var middle = Wired<iconManageL> ("MiddlePattern", typeof (SpriteRenderer));
		// The middle pattern icon opens Spanel, hides its button and puts icon2sprite on it.
		middle.gameObject.SendMessage ("OnMouseUp");
		Assert.True (middle.Spanel.activeSelf);
		Assert.False (middle.patrenMiddleButton.activeSelf);
		Assert.Same (middle.icon2sprite, Renderer (middle.patrenMiddleButton).sprite);

		var reset = Wired<IconChangeReset> ("Reset", typeof (SpriteRenderer), typeof (AudioSource));
		// Reset puts back nail1 and sNail1 and sorts the four nails 4, 3, 2, 1 from the first big
		// nail to the last small one.
		reset.gameObject.SendMessage ("OnMouseDown");
		Assert.Same (reset.nail1, Renderer (reset.nailForChange2).sprite);
		Assert.Same (reset.sNail1, Renderer (reset.smallNail1).sprite);
		var orders = new[] { reset.nailForChange1, reset.nailForChange2, reset.smallNail1, reset.smallNail2 };
		Assert.Equal (new[] { 4, 3, 2, 1 }, System.Array.ConvertAll (orders, n => Renderer (n).sortingOrder));
	}

	[Fact]
	public void ALockedPolishOpensThroughAnAd () {
		LoadScene ("NailPolish");
		GameObject ads = Make ("admanager", typeof (AdGo), typeof (Admanager));
		var polish = Wired<NailActive12> ("Polish12", typeof (RectTransform), typeof (AudioSource));
		// Child adds a lock object under the polish and another under a separate item, and the ad
		// clears both.
		GameObject padlock = Child (polish.gameObject, "lock");
		GameObject otherLock = Child (Make ("Polish13", typeof (RectTransform)), "lock");
		Frames (1);
		// While the lock is present, ActiveNail leaves the big nail without a sprite and raises
		// unlocklocks instead of applying polish.
		polish.ActiveNail ();
		Assert.Null (Renderer (polish.bigNail).sprite);
		Assert.True (ads.GetComponent<AdGo> ().unlocklocks);
		Assert.Equal (0, InterstitialAd.shownCount);
		// The interstitial shows only on the next frame. Then both locks hide and unlocklocks
		// clears, and a second ActiveNail applies the colored sprite.
		Frames (1);
		Assert.Equal (1, InterstitialAd.shownCount);
		Assert.False (padlock.activeSelf);
		Assert.False (otherLock.activeSelf);
		Assert.False (ads.GetComponent<AdGo> ().unlocklocks);
		polish.ActiveNail ();
		Assert.Same (polish.coloredNail, Renderer (polish.bigNail).sprite);
	}

	[Fact]
	public void LockedDecorationsTellTheAdWhatTheyAre () {
		LoadScene ("NailPolish");
		Make ("admanager", typeof (AdGo), typeof (Admanager));
		var sticker = Wired<Strickers> ("Sticker", typeof (RectTransform), typeof (AudioSource));
		var bracelet = Wired<BraceletActive> ("Bracelet", typeof (RectTransform), typeof (AudioSource));
		var ring = Wired<RingActive1> ("Ring", typeof (RectTransform), typeof (AudioSource));
		foreach (Component item in new Component[] { sticker, bracelet, ring }) {
			Child (item.gameObject, "lock");
		}
		// Each locked decoration reports its tag: sticker 2, bracelet 3, ring 4. The sticker panel
		// stays open, braceletIn gets no sprite, and the ring still shows with its panel open.
		sticker.StickerGenerate ();
		Assert.Equal (2, Admanager.lockstag);
		bracelet.ActiveBracelet ();
		Assert.Equal (3, Admanager.lockstag);
		ring.RingActive ();
		Assert.Equal (4, Admanager.lockstag);
		Assert.False (sticker.myPanel.GetBool ("isHidden"));
		Assert.Null (Renderer (bracelet.braceletIn).sprite);
		Assert.True (ring.ring.activeSelf);
		Assert.False (ring.myPanel.GetBool ("isHidden"));
	}

	[Fact]
	public void BoughtItemsLoseTheirLocks () {
		GameObject item = Make ("Lock6", typeof (LockButtonMB1));
		// Without the unlock6 key the item still exists two frames later. With the key set to 1, a
		// new copy is destroyed, and Unity's bool conversion turns false.
		Frames (2);
		Assert.True (item);
		PlayerPrefs.SetInt ("unlock6", 1);
		item = Make ("Lock6", typeof (LockButtonMB1));
		Frames (2);
		Assert.False (item);

		var names = new List<string> ();
		// Builds 30 names: each of Lock1 to Lock5 with SmallP and both numbers of a group, such as
		// Lock2SmallP 5 and Lock2SmallP 9.
		foreach (var group in new[] { ("5", "9", 31), ("10", "14", 36), ("15", "19", 41) }) {
			for (int n = 1; n <= 5; n++) {
				names.Add ("Lock" + n + "SmallP " + group.Item1);
				names.Add ("Lock" + n + "SmallP " + group.Item2);
			}
		}
		foreach (string name in names) {
			Make (name);
		}
		// With these three keys set, exactly six names are destroyed, two per group, and the other
		// 24 remain findable.
		PlayerPrefs.SetInt ("unlock32", 1);
		PlayerPrefs.SetInt ("unlock40", 1);
		PlayerPrefs.SetInt ("unlock41", 1);
		Make ("SB11", typeof (LockButtonSB11));
		Make ("PB11", typeof (LockButtonPB11));
		Make ("MB11", typeof (LockButtonMB11));
		Frames (2);
		var gone = names.FindAll (name => GameObject.Find (name) == null);
		Assert.Equal (new[] { "Lock2SmallP 5", "Lock2SmallP 9", "Lock5SmallP 10", "Lock5SmallP 14", "Lock1SmallP 15", "Lock1SmallP 19" }, gone);
	}

	[Fact]
	public void TheUnlockDialogOpensClosesAndItsGamesReturnToThePolishScene () {
		// LockButton7 sets the static prefCount to 21 and opens the dialogue and its background;
		// CrossScript.Close hides both.
		var button = Wired<LockButtonPB6> ("Lock21");
		button.dialogue.SetActive (false);
		button.bG.SetActive (false);
		button.LockButton7 ();
		Assert.Equal (21, LockButtonMB1.prefCount);
		Assert.True (button.dialogue.activeSelf);
		Assert.True (button.bG.activeSelf);
		var cross = Make ("Cross", typeof (CrossScript)).GetComponent<CrossScript> ();
		cross.dialogue = button.dialogue;
		cross.bG = button.bG;
		cross.Close ();
		Assert.False (button.dialogue.activeSelf);
		Assert.False (button.bG.activeSelf);

		// Each mini-game button loads its own fly scene.
		AssertLoads ("FlyB1PBF", () => Make ("B", typeof (PlayButttonMGScript)).GetComponent<PlayButttonMGScript> ().MiniGame ());
		AssertLoads ("FlyB2PBF", () => Make ("B", typeof (PatrenMiniGamesScript)).GetComponent<PatrenMiniGamesScript> ().MiniGames ());
		AssertLoads ("FlyB3PBF", () => Make ("B", typeof (MiniGame3Play)).GetComponent<MiniGame3Play> ().MiniGames ());

		// QuitGame chooses the polish scene from prefCount (15 gives Dark, 16 Medium, 45 Light)
		// and restores the time scale from 0 to 1.
		foreach (var band in new[] { (15, "NailPolishDark"), (16, "NailPolishMeduim"), (45, "NailPolishLight") }) {
			LockButtonMB1.prefCount = band.Item1;
			Time.timeScale = 0f;
			AssertLoads (band.Item2, () => Make ("Done", typeof (DoneButtons1)).GetComponent<DoneButtons1> ().QuitGame ());
			Assert.Equal (1f, Time.timeScale);
		}

		// With prefCount 20, GameEnd reads the basket count: 1260 loads FlyB1PBF and 1300 loads
		// NailPolishMeduim. The basket script is disabled so its Update does not run.
		LockButtonMB1.prefCount = 20;
		GameObject basket = Make ("basket_front", typeof (BasketMoveScript));
		basket.GetComponent<BasketMoveScript> ().enabled = false;
		basket.GetComponent<BasketMoveScript> ().count = 1260;
		AssertLoads ("FlyB1PBF", () => Make ("Done", typeof (DoneButtons1)).GetComponent<DoneButtons1> ().GameEnd ());
		basket = Make ("basket_front", typeof (BasketMoveScript));
		basket.GetComponent<BasketMoveScript> ().enabled = false;
		basket.GetComponent<BasketMoveScript> ().count = 1300;
		AssertLoads ("NailPolishMeduim", () => Make ("Done", typeof (DoneButtons1)).GetComponent<DoneButtons1> ().GameEnd ());
	}
}
