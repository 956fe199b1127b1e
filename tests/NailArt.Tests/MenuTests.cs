/*
 * Covers the menu flow, the hand choice, the scene-to-scene buttons and the ad and promotion
 * scripts. Each test sets up objects by hand, calls a button handler or delivers a tap or key,
 * then steps time with Frames or Seconds and checks the scene name, the static counters, the
 * analytics events and the URLs opened. Scene changes take effect one frame after they are asked
 * for, so AssertLoads and LoadScene step that frame. Static state such as
 * MiniGamesScript.miniGameCount, VolumeOff.flagvolume and the ad counts carries from one step to
 * the next inside a test, but is cleared by Host.Reset at the start of each test.
 */
using System.Collections.Generic;
using System.Linq;
using ChartboostSDK;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest {
	[Fact]
	public void SplashLoadsMainAfterFiveSecondsAndStopPreloaderHidesThePreloader () {
		Make ("Splash", typeof (SplashScene));
		Seconds (4.9f);
		Assert.Equal ("", Application.loadedLevelName);
		Seconds (0.2f);
		Assert.Equal ("Main", Application.loadedLevelName);

		MNP.ShowPreloader ("Loading", "Please Wait");
		Make ("Stop", typeof (StopPreloader));
		// One frame of StopPreloader is enough to hide a shown preloader.
		Frames (1);
		Assert.False (MNP.preloaderShown);
	}

	[Fact]
	public void PlayLogsPlaysItsSoundAndFadesToHandsChoose () {
		MakeAnalytics ();
		GameObject play = Make ("Play", typeof (Story), typeof (AudioSource));
		play.GetComponent<Story> ().LevelLoad ();
		Assert.Equal ("MM_Play_Btn", Analytics ().events.Last ());
		Assert.True (play.GetComponent<AudioSource> ().isPlaying);
		// At 0.5 s the fader exists but no scene has loaded. By 0.8 s "HandsChoose" is loaded and
		// the fader has come along into it, and a further second later it is gone.
		Seconds (0.5f);
		Assert.Equal ("", Application.loadedLevelName);
		Assert.NotNull (GameObject.Find ("Fader"));
		Seconds (0.3f);
		Assert.Equal ("HandsChoose", Application.loadedLevelName);
		Assert.NotNull (GameObject.Find ("Fader"));
		Seconds (1f);
		Assert.Null (GameObject.Find ("Fader"));
		AssertLoads ("HandsChoose", () => Make ("Story", typeof (NextStory)).GetComponent<NextStory> ().StroyNext ());
	}

	[Fact]
	public void RateUsLogsPlaysItsSoundAndOpensTheStore () {
		MakeAnalytics ();
		GameObject buttons = Make ("Buttons", typeof (AllButtonsUrls), typeof (AudioSource));
		buttons.GetComponent<AllButtonsUrls> ().Rateus ();
		Assert.Equal ("MM_RateUs_btn", Analytics ().events.Last ());
		Assert.True (buttons.GetComponent<AudioSource> ().isPlaying);
		// Exactly one URL is opened, the store page.
		Assert.Equal ("https://play.google.com/store/apps/details?id=com.Company.NailArt", Host.OpenedUrls.Single ());
	}

	[Fact]
	public void PromotionIconsChangeInTurn () {
		var icons = new List<Sprite> { new Sprite ("1"), new Sprite ("2"), new Sprite ("3") };
		GameObject more = Make ("More", typeof (RectTransform), typeof (Image), typeof (ChangemoreGamesIcon));
		more.GetComponent<ChangemoreGamesIcon> ().Listoficons = icons;
		var shown = new List<string> ();
		// Offsetting by 0.1 s puts each 3 s sample in the middle of an icon's turn. The fourth
		// sample wraps back to the first icon.
		Seconds (0.1f);
		for (int i = 0; i < 4; i++) {
			Seconds (3f);
			shown.Add (more.GetComponent<Image> ().sprite.name);
		}
		Assert.Equal (new[] { "1", "2", "3", "1" }, shown);

		GameObject icon = Make ("Icon", typeof (SpriteRenderer), typeof (AudioSource), typeof (ChangeIcons));
		icon.GetComponent<ChangeIcons> ().Listoficons = icons;
		// For its first two frames the renderer has no sprite.
		Frames (2);
		Assert.Null (icon.GetComponent<SpriteRenderer> ().sprite);
		// Setting alpha to 0 lets the cycle run: the first icon shows after 0.5 s and the second
		// after one more second.
		icon.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		Seconds (0.5f);
		Assert.Equal ("1", icon.GetComponent<SpriteRenderer> ().sprite.name);
		Seconds (1f);
		Assert.Equal ("2", icon.GetComponent<SpriteRenderer> ().sprite.name);
		icon.SendMessage ("OnMouseDown");
		// A tap opens exactly one URL.
		Assert.Single (Host.OpenedUrls);
	}

	[Fact]
	public void PromotionDialogOpensTheShownGamesLinkOnYesAndNoneOnNo () {
		var links = new Dictionary<string, string> {
			{ "Newborn Pet Baby Doctor!", "pet-doctor" },
			{ "My Newborn Baby Shower & Care!", "idYOUR_APP_ID_2" },
			{ "Pet Wash & Play!", "pets-wash" },
		};
		// Twelve runs, each from a reset, and in each the popup title must be one of the three
		// keys. YES must open a single URL holding that title's fragment.
		for (int i = 0; i < 12; i++) {
			Host.Reset ();
			Make ("Music", typeof (AudioScritp));
			// No popup at 0.1 s, exactly one by 0.3 s.
			Seconds (0.1f);
			Assert.Empty (MNP.popups);
			Seconds (0.2f);
			string title = Assert.Single (MNP.popups).title;
			MNP.Answer (MNDialogResult.YES);
			Assert.Contains (links[title], Assert.Single (Host.OpenedUrls));
		}

		Host.Reset ();
		Make ("Music", typeof (AudioScritp));
		Seconds (0.3f);
		// After NO, no URL is opened.
		MNP.Answer (MNDialogResult.NO);
		Assert.Empty (Host.OpenedUrls);
	}

	[Fact]
	public void SoundOffIsKeptForTheNextSceneUntilSoundOn () {
		MakeAnalytics ();
		GameObject music = Make ("Music", typeof (AudioScritp));
		GameObject on = Make ("VolumeOn", typeof (VolumeOff));
		GameObject off = Make ("VolumeOff", typeof (VolumeOn), typeof (AudioSource));
		off.SetActive (false);
		on.GetComponent<VolumeOff> ().volumeoff = off;
		Frames (1);
		// One frame has passed so the music object is running before sound is turned off.
		// StopAudio mutes the listener and swaps the on and off buttons.
		on.GetComponent<VolumeOff> ().StopAudio ();
		Assert.Equal (0f, AudioListener.volume);
		Assert.False (on.activeSelf);
		Assert.True (off.activeSelf);
		Assert.Equal ("MM_Volume_Btn", Analytics ().events.Last ());

		LoadScene ("HandsChoose");
		MakeAnalytics ();
		// In the new scene a second Music object is made, but the first one survives the load and
		// the second is removed, so only one plays.
		GameObject secondMusic = Make ("Music", typeof (AudioScritp));
		GameObject button = Make ("Sound");
		Make ("Background", typeof (PlayBackGroundAudio)).GetComponent<PlayBackGroundAudio> ().button = button;
		on = Make ("VolumeOn", typeof (VolumeOff));
		off = Make ("VolumeOff", typeof (VolumeOn), typeof (AudioSource));
		off.SetActive (false);
		on.GetComponent<VolumeOff> ().volumeoff = off;
		off.GetComponent<VolumeOn> ().volumeOn = on;
		off.GetComponent<VolumeOn> ().volumeOff = off;
		// With no call at all, two frames restore the muted state from the previous scene: the
		// sound button is hidden and the off button is shown.
		Frames (2);
		Assert.True (music);
		Assert.False (secondMusic);
		Assert.False (button.activeSelf);
		Assert.False (on.activeSelf);
		Assert.True (off.activeSelf);

		// AudioOn sets the volume back to 1, swaps the buttons back and sets VolumeOff.flagvolume.
		off.GetComponent<VolumeOn> ().AudioOn ();
		Assert.Equal (1f, AudioListener.volume);
		Assert.True (on.activeSelf);
		Assert.False (off.activeSelf);
		Assert.True (VolumeOff.flagvolume);
	}

	[Fact]
	public void EscapeAsksBeforeQuittingAndBackReturnsToMain () {
		Make ("Exit", typeof (ExitButon));
		// A key press lasts one frame, so each press is followed by exactly one frame.
		Host.PressKey (KeyCode.Escape);
		Frames (1);
		Assert.Equal ("Do you really want to exit?", MNP.popups.Single ().message);
		// NO closes the dialog without quitting. A second Escape and YES do quit.
		MNP.Answer (MNDialogResult.NO);
		Assert.False (Host.Quit);
		Host.PressKey (KeyCode.Escape);
		Frames (1);
		MNP.Answer (MNDialogResult.YES);
		Assert.True (Host.Quit);

		Make ("Back", typeof (BackButton));
		// A frame first lets BackButton start before the Escape that should take it to "Main".
		Frames (1);
		Host.PressKey (KeyCode.Escape);
		Frames (1);
		Assert.Equal ("Main", Application.loadedLevelName);
	}

	[Theory]
	[InlineData ("Hand-Dark", 1)]
	[InlineData ("Hand-Brown", 2)]
	[InlineData ("Hand-White", 3)]
	public void TheChosenHandIsShownInTheNextScenes (string name, int selected) {
		// All three hands share the one "tickWhite" object, so its alpha and position show which
		// hand was tapped last.
		GameObject next = Make ("Next");
		next.SetActive (false);
		GameObject tick = Make ("tickWhite", typeof (SpriteRenderer));
		var hands = new List<GameObject> ();
		foreach (string handName in new[] { "Hand-Dark", "Hand-Brown", "Hand-White" }) {
			GameObject hand = Make (handName, typeof (HandActiveDark), typeof (Animation), typeof (AudioSource));
			// The hands sit at x 0, 3 and 6, so the tick's position tells which hand it moved to.
			hand.transform.position = new Vector3 (hands.Count * 3f, 0f, 0f);
			hand.GetComponent<HandActiveDark> ().next = next;
			hand.GetComponent<HandActiveDark> ().tickWhite = tick;
			hand.GetComponent<HandActiveDark> ().tickBrown = Make ("tickBrown");
			hand.GetComponent<HandActiveDark> ().tickDark = Make ("tickDark");
			hands.Add (hand);
		}
		Frames (1);
		Assert.Equal (0f, tick.GetComponent<SpriteRenderer> ().color.a);
		GameObject tapped = GameObject.Find (name);
		tapped.SendMessage ("OnMouseDown");
		// handselected is 1 for dark, 2 for brown and 3 for white. The later scenes use it as a
		// 1-based index into their sprite lists.
		Assert.Equal (selected, HandActiveDark.handselected);
		Assert.True (next.activeSelf);
		Assert.Equal (1f, tick.GetComponent<SpriteRenderer> ().color.a);
		Assert.True (tick.transform.position == tapped.transform.position);

		var sprites = new List<Sprite> { new Sprite ("dark"), new Sprite ("brown"), new Sprite ("white") };
		Make ("Cleaning", typeof (SpriteRenderer), typeof (CleaningScene)).GetComponent<CleaningScene> ().handslist = sprites;
		Make ("Cut", typeof (SpriteRenderer), typeof (NailCutScene)).GetComponent<NailCutScene> ().handslist = sprites;
		Make ("Polish", typeof (SpriteRenderer), typeof (NailPolishScene)).GetComponent<NailPolishScene> ().handslist = sprites;
		Frames (1);
		foreach (string scene in new[] { "Cleaning", "Cut", "Polish" }) {
			// With selected 2, for example, each scene shows sprites[1], "brown".
			Assert.Same (sprites[selected - 1], GameObject.Find (scene).GetComponent<SpriteRenderer> ().sprite);
		}
	}

	[Fact]
	public void HandsAndCleaningButtonsLoadTheirScenes () {
		// The three cleaning buttons set miniGameCount to 3, 4 and 5, which the cross button later
		// uses to send the mini-game menu back to this scene.
		AssertLoads ("CleaningDark", () => Make ("Next", typeof (NextCDark), typeof (AudioSource)).GetComponent<NextCDark> ().NextDark ());
		Assert.Equal (3, MiniGamesScript.miniGameCount);
		AssertLoads ("CleaningScene", () => Make ("Next", typeof (NextCLight), typeof (AudioSource)).GetComponent<NextCLight> ().NextLight ());
		Assert.Equal (4, MiniGamesScript.miniGameCount);
		AssertLoads ("CleaningMedium", () => Make ("Next", typeof (NextCmedium), typeof (AudioSource)).GetComponent<NextCmedium> ().NextMedium ());
		Assert.Equal (5, MiniGamesScript.miniGameCount);
		// The back objects act on a tap, not through a named handler.
		AssertLoads ("CleaningDark", () => Make ("Back", typeof (BackstageDark), typeof (AudioSource)).SendMessage ("OnMouseDown"));
		AssertLoads ("CleaningLight", () => Make ("Back", typeof (BackstageLight), typeof (AudioSource)).SendMessage ("OnMouseDown"));
		AssertLoads ("CleaningMedium", () => Make ("Back", typeof (BackstageMedium), typeof (AudioSource)).SendMessage ("OnMouseDown"));
		AssertLoads ("NailCut", () => Make ("Next", typeof (CtoNailCutD), typeof (AudioSource)).GetComponent<CtoNailCutD> ().CleaningToNail ());
		// Each expected scene name is asserted as the button loads it, whatever its class name
		// says.
		AssertLoads ("NailCutDark", () => Make ("Next", typeof (CtoNailL)).GetComponent<CtoNailL> ().NextNAilLight ());
		AssertLoads ("NailCutMedium", () => Make ("Next", typeof (CtoNailM)).GetComponent<CtoNailM> ().CleaningToNail ());
		AssertLoads ("NailCutLight", () => Make ("Next", typeof (CLightToCutLight), typeof (AudioSource)).GetComponent<CLightToCutLight> ().NextLevel ());
		AssertLoads ("NailCutMedium", () => Make ("Next", typeof (CleaningToCutMedium), typeof (AudioSource)).GetComponent<CleaningToCutMedium> ().NextLevel ());
		AssertLoads ("NailCutLight", () => Make ("Next", typeof (LevalCleaningToCutLight)).SendMessage ("OnMouseDown"));
	}

	[Fact]
	public void EndScreenPlaysStarsAndReplayGoesHome () {
		MakeAnalytics ();
		// Of the two sound sources, after one frame only the second is playing.
		GameObject end = Make ("End", typeof (AudioSource), typeof (AudioSource), typeof (replaytoHands));
		AudioSource[] sounds = end.GetComponents<AudioSource> ();
		Frames (1);
		Assert.False (sounds[0].isPlaying);
		Assert.True (sounds[1].isPlaying);
		AssertLoads ("Main", () => end.GetComponent<replaytoHands> ().BackToHands ());
		Assert.Equal ("ES_Replay_Btn", Analytics ().events.Last ());

		GameObject home = Make ("Home", typeof (BackHome), typeof (AudioSource));
		Frames (1);
		// One frame of BackHome shows one Chartboost ad.
		Assert.Equal (1, Chartboost.shownCount);
		// A game scene is loaded first so the switch to "Main" is a real change.
		LoadScene ("NailPolishDark");
		AssertLoads ("Main", () => Make ("Home", typeof (BackHome), typeof (AudioSource)).GetComponent<BackHome> ().BackToHome ());
		LoadScene ("NailPolishDark");
		AssertLoads ("Main", () => Make ("Home", typeof (LevelToHome)).GetComponent<LevelToHome> ().ToHome ());
	}

	[Fact]
	public void MiniGameMenuRemembersWhereItWasOpenedAndGoesBackThere () {
		MakeAnalytics ();
		// Opening the mini-game menu from the main menu records 1 and logs the event. From the
		// hands screen it records 2.
		AssertLoads ("MiniGamesD", () => Make ("B", typeof (AllButtonsUrls)).GetComponent<AllButtonsUrls> ().LoadMiniGame ());
		Assert.Equal (1, MiniGamesScript.miniGameCount);
		Assert.Equal ("MM_MiniGame_btn", Analytics ().events.Last ());
		AssertLoads ("MiniGamesD", () => Make ("B", typeof (MiniGameHands)).GetComponent<MiniGameHands> ().LoadGame ());
		Assert.Equal (2, MiniGamesScript.miniGameCount);
		AssertLoads ("MiniGamesD", () => Make ("B", typeof (MiniGamesScript)).GetComponent<MiniGamesScript> ().LoadGame ());
		Assert.Equal (1, MiniGamesScript.miniGameCount);
		AssertLoads ("MiniGamesD", () => Make ("B", typeof (MiniGameButtonLB)).GetComponent<MiniGameButtonLB> ().LoadGame ());
		AssertLoads ("MiniGamesD", () => Make ("B", typeof (ButtonScritp)).GetComponent<ButtonScritp> ().LevelLoad ());
		AssertLoads ("FruitsPatren", () => Make ("B", typeof (PatrenForwarMiniGame)).GetComponent<PatrenForwarMiniGame> ().CF ());
		AssertLoads ("FlyBPatren", () => Make ("B", typeof (PatrenForwarMiniGame)).GetComponent<PatrenForwarMiniGame> ().FB ());

		MakeAnalytics ();
		var next = Make ("Next", typeof (NextMiniGame)).GetComponent<NextMiniGame> ();
		next.tipFly = Make ("TipFly");
		next.tipFruit = Make ("TipFruit");
		next.tipFly.SetActive (false);
		next.tipFruit.SetActive (false);
		int logged = Analytics ().events.Count;
		// FB raises NextMiniGame.count, shows its tip and logs one event.
		next.FB ();
		Assert.Equal (1, NextMiniGame.count);
		Assert.True (next.tipFly.activeSelf);
		Assert.Equal ("MM_MiniGame_FlyBird", Analytics ().events.Last ());
		MiniGamesScript.miniGameCount = 2;
		// With miniGameCount at 2, CF raises the count and shows its tip but logs nothing, since
		// the total stays one above the count taken before FB.
		next.CF ();
		Assert.Equal (2, NextMiniGame.count);
		Assert.True (next.tipFruit.activeSelf);
		Assert.Equal (logged + 1, Analytics ().events.Count);

		string[] scenes = { "Main", "HandsChoose", "NailPolishDark", "NailPolishLight", "NailPolishMeduim" };
		// The cross button maps counts 1 to 5 onto the scenes in order, and each time clears
		// ButtonScritp.addCount to 0.
		for (int count = 1; count <= 5; count++) {
			MiniGamesScript.miniGameCount = count;
			ButtonScritp.addCount = 1;
			AssertLoads (scenes[count - 1], () => Make ("Cross", typeof (crossButtonScript)).GetComponent<crossButtonScript> ().CrossButtonDark ());
			Assert.Equal (0, ButtonScritp.addCount);
		}
	}

	[Fact]
	public void MiniGameMenuDogBlinks () {
		GameObject dog = Make ("dog");
		GameObject menu = Make ("Menu", typeof (RectTransform), typeof (Image), typeof (MinigameAnam));
		menu.GetComponent<MinigameAnam> ().dog = dog;
		Frames (1);
		// The image is off at first. By 4.1 s it is on and the dog is hidden, and 0.7 s later the
		// dog is back.
		Assert.False (menu.GetComponent<Image> ().enabled);
		Seconds (4.1f);
		Assert.True (menu.GetComponent<Image> ().enabled);
		Assert.False (dog.activeSelf);
		Seconds (0.7f);
		Assert.True (dog.activeSelf);
	}

	[Fact]
	public void AdsAtSceneStartSkipTheInterstitialOnTheMenuScenes () {
		// Each of the three menu scenes shows a banner (3 in all), but only one stays on screen,
		// and none of them shows an interstitial.
		foreach (string scene in new[] { "Main", "HandsChoose", "NailPolish" }) {
			LoadScene (scene);
			Make ("admanager", typeof (AdGo), typeof (Admanager));
			Frames (2);
		}
		Assert.Equal (3, BannerView.shownCount);
		Assert.Equal (1, BannerView.onScreen);
		Assert.Equal (0, InterstitialAd.shownCount);

		LoadScene ("CleaningDark");
		Make ("admanager", typeof (AdGo), typeof (Admanager));
		// In a game scene the ad manager and ShowBanner together show two more banners (5 in all)
		// with 2 on screen, plus one interstitial.
		Make ("Banner", typeof (ShowBanner));
		Frames (3);
		Assert.Equal (5, BannerView.shownCount);
		Assert.Equal (2, BannerView.onScreen);
		Assert.Equal (1, InterstitialAd.shownCount);
	}

	[Fact]
	public void ChartboostIsCachedThenShownOncePerRun () {
		// Shows are allowed from the start of this test.
		ChartAdd.showad = true;
		Make ("Chart", typeof (ChartAdd));
		// The first frame only caches, and the one show comes by about 2.1 s.
		Frames (1);
		Assert.Equal (0, Chartboost.shownCount);
		Seconds (2.1f);
		Assert.Equal (1, Chartboost.shownCount);
		LoadScene ("Main");
		Make ("Chart", typeof (ChartAdd));
		// A new ChartAdd in the next scene shows nothing more in 3 s, and no interstitial is left
		// cached.
		Seconds (3f);
		Assert.Equal (1, Chartboost.shownCount);
		Assert.False (Chartboost.hasInterstitial (CBLocation.GameScreen));
	}
}
