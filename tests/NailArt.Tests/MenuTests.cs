using System.Linq;
using UnityEngine;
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
}
