using UnityEngine;
using Xunit;

public class NailTests : GameTest {
	[Fact]
	public void TappingNextAfterCuttingLoadsTapHereDark () {
		Make ("Next", typeof (NextNCToTap)).SendMessage ("OnMouseDown");
		Frames (1);
		Assert.Equal ("TapHereDark", Application.loadedLevelName);
	}
}
