// Stand-in for Unity's UI components (UnityEngine.UI): Image, Text and Button hold state only.
namespace UnityEngine.UI {

	public class Image : Behaviour {
		public Sprite sprite;
		float fill = 1f;

		/// <summary>Clamped to 0..1, as the engine does.</summary>
		public float fillAmount {
			get { return fill; }
			set { fill = Mathf.Clamp (value, 0f, 1f); }
		}
	}

	public class Text : Behaviour {
		public string text = "";
	}

	public class Button : Behaviour {
	}
}
