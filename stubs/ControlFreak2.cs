// Replacement for the ControlFreak2 touch-control library: the host feeds each axis's value.
using System.Collections.Generic;

namespace ControlFreak2 {
	public static class CF2Input {
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float> ();
		public static float GetAxis (string name) => axes.TryGetValue (name, out var value) ? value : 0;
	}
}
