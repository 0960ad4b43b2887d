// Stand-in for the Unity engine (not Unity's code): the UI and 2D physics components that the
// game's scripts use. Their values are kept; nothing is drawn and no physics is simulated.
namespace UnityEngine
{
	public class Rigidbody2D : Component
	{
		Vector3 force;

		public float gravityScale { get; set; } = 1f;

		public void AddForce(Vector3 force)
		{
			this.force = new Vector3(this.force.x + force.x, this.force.y + force.y, this.force.z + force.z);
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Color color { get; set; } = Color.white;
	}

	public class Text : Behaviour
	{
		public string text { get; set; } = "";
	}

	public class Slider : Behaviour
	{
		public float value { get; set; }
	}
}
