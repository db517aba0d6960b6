// Stand-in for the engine's UI (UnityEngine.UI, UnityEngine.Events): buttons, sliders and texts
// keep their state and call their listeners; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	[Serializable]
	public class UnityEvent
	{
		readonly List<Action> listeners = new List<Action>();
		public void AddListener(Action a) => listeners.Add(a);
		public void Invoke() { foreach (Action a in listeners.ToArray()) a(); }
	}

	[Serializable]
	public class UnityEvent<T>
	{
		readonly List<Action<T>> listeners = new List<Action<T>>();
		public void AddListener(Action<T> a) => listeners.Add(a);
		public void Invoke(T v) { foreach (Action<T> a in listeners.ToArray()) a(v); }
	}
}

namespace UnityEngine.UI
{
	using UnityEngine.Events;

	public class Selectable : Behaviour
	{
		public bool interactable { get; set; } = true;
	}

	public class Button : Selectable
	{
		[Serializable] public class ButtonClickedEvent : UnityEvent { }
		public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
	}

	/// <summary>Raises onValueChanged only when the value changes.</summary>
	public class Slider : Selectable
	{
		[Serializable] public class SliderEvent : UnityEvent<float> { }
		float v;
		/// <summary>
		/// Changing minValue or maxValue here leaves value as it was, even out of range; Unity's
		/// setters clamp value again.
		/// </summary>
		public float minValue { get; set; } = 0f;
		public float maxValue { get; set; } = 1f;
		public SliderEvent onValueChanged { get; set; } = new SliderEvent();
		public float value
		{
			get => v;
			set
			{
				float nv = Mathf.Clamp(value, minValue, maxValue);
				if (nv == v) return;
				v = nv;
				onValueChanged.Invoke(v);
			}
		}
	}

	public class Text : Behaviour
	{
		public string text { get; set; } = "";
	}
}
