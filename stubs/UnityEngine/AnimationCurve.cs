// Stand-in for the engine's AnimationCurve (UnityEngine): keys with tangents, evaluated by cubic
// Hermite segments and clamped to the first and last key.
namespace UnityEngine
{
	public class AnimationCurve
	{
		readonly float[] times, values, tangents;

		AnimationCurve(float t0, float v0, float t1, float v1, float tangent)
		{
			times = new[] { t0, t1 };
			values = new[] { v0, v1 };
			tangents = new[] { tangent, tangent };
		}

		/// <summary>
		/// With equal times this stub keeps two keys and returns valueEnd once time passes them,
		/// whereas Unity makes a single key that always returns valueStart.
		/// </summary>
		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd) =>
			new AnimationCurve(timeStart, valueStart, timeEnd, valueEnd, timeEnd == timeStart ? 0 : (valueEnd - valueStart) / (timeEnd - timeStart));

		public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd) =>
			new AnimationCurve(timeStart, valueStart, timeEnd, valueEnd, 0);

		public float Evaluate(float time)
		{
			int last = times.Length - 1;
			if (time <= times[0]) return values[0];
			if (time >= times[last]) return values[last];
			int i = 0;
			while (time > times[i + 1]) i++;
			float dt = times[i + 1] - times[i], s = (time - times[i]) / dt, s2 = s * s, s3 = s2 * s;
			return (2 * s3 - 3 * s2 + 1) * values[i] + (s3 - 2 * s2 + s) * dt * tangents[i]
				+ (-2 * s3 + 3 * s2) * values[i + 1] + (s3 - s2) * dt * tangents[i + 1];
		}
	}
}
