using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest {
	[Fact]
	public void PlayLogsPlaysItsSoundAndFadesToHandsChoose () {
		MakeAnalytics ();
		GameObject play = Make ("Play", typeof (Story), typeof (AudioSource));
		play.GetComponent<Story> ().LevelLoad ();
		Assert.Equal ("MM_Play_Btn", Analytics ().events.Last ());
		Assert.True (play.GetComponent<AudioSource> ().isPlaying);
		Seconds (0.5f);
		Assert.Equal ("", Application.loadedLevelName);
		Assert.NotNull (GameObject.Find ("Fader"));
		Seconds (0.3f);
		Assert.Equal ("HandsChoose", Application.loadedLevelName);
		Assert.NotNull (GameObject.Find ("Fader"));
		Seconds (1f);
		Assert.Null (GameObject.Find ("Fader"));
	}

	[Fact]
	public void PromotionDialogOpensOneOfThreeLinksOnYesAndNoneOnNo () {
		Make ("Music", typeof (AudioScritp));
		Seconds (0.1f);
		Assert.Empty (MNP.popups);
		Seconds (0.2f);
		Assert.Single (MNP.popups);
		MNP.Answer (MNDialogResult.YES);
		Assert.Single (Host.OpenedUrls);
		Assert.Contains ("itunes.apple.com", Host.OpenedUrls[0]);

		Host.Reset ();
		Make ("Music", typeof (AudioScritp));
		Seconds (0.3f);
		MNP.Answer (MNDialogResult.NO);
		Assert.Empty (Host.OpenedUrls);
	}

	[Fact]
	public void MiniGameMenuDogBlinks () {
		GameObject dog = Make ("dog");
		GameObject menu = Make ("Menu", typeof (RectTransform), typeof (Image), typeof (MinigameAnam));
		menu.GetComponent<MinigameAnam> ().dog = dog;
		Frames (1);
		Assert.False (menu.GetComponent<Image> ().enabled);
		Seconds (4.1f);
		Assert.True (menu.GetComponent<Image> ().enabled);
		Assert.False (dog.activeSelf);
		Seconds (0.7f);
		Assert.True (dog.activeSelf);
	}
}
