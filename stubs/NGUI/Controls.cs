// Stand-in for NGUI (outside UI library): event delegates, slider, toggle and input, plain components that keep what is set.
using System;
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
	public delegate void Callback();
	readonly Callback m_Callback;
	public EventDelegate(Callback call) { m_Callback = call; }
	public void Execute() => m_Callback?.Invoke();

	public static EventDelegate Add(List<EventDelegate> list, Callback callback)
	{
		foreach (EventDelegate d in list) if (d.m_Callback == callback) return d;
		var added = new EventDelegate(callback);
		list.Add(added);
		return added;
	}

	public static void Execute(List<EventDelegate> list)
	{
		foreach (EventDelegate d in list.ToArray()) d.Execute();
	}
}

// Setting a new value (clamped to 0..1) runs onChange.
public class UISlider : MonoBehaviour
{
	public delegate void OnDragFinished();
	[NonSerialized] public List<EventDelegate> onChange = new List<EventDelegate>();
	[NonSerialized] public OnDragFinished onDragFinished;
	[SerializeField] float m_Value = 1f;
	public float value
	{
		get => m_Value;
		set
		{
			float v = Mathf.Clamp01(value);
			if (v == m_Value) return;
			m_Value = v;
			EventDelegate.Execute(onChange);
		}
	}
}

public class UIScrollBar : UISlider { }

// Turning a toggle of a group (group != 0) on turns the group's other enabled toggles off; its
// UIToggledObjects follow the new value, then onChange runs.
public class UIToggle : MonoBehaviour
{
	static readonly List<UIToggle> s_Enabled = new List<UIToggle>();
	public int group;
	public bool startsActive;
	[NonSerialized] public List<EventDelegate> onChange = new List<EventDelegate>();
	[SerializeField] bool m_Value;
	void OnEnable() => s_Enabled.Add(this);
	void OnDisable() => s_Enabled.Remove(this);
	void Start() { if (startsActive) value = true; }

	public bool value
	{
		get => m_Value;
		set
		{
			if (m_Value == value) return;
			if (value && group != 0)
				foreach (UIToggle t in s_Enabled.ToArray()) if (t != this && t.group == group) t.value = false;
			m_Value = value;
			UIToggledObjects objects = GetComponent<UIToggledObjects>();
			if (objects != null) objects.Apply(value);
			EventDelegate.Execute(onChange);
		}
	}
}

// Shows `activate` and hides `deactivate` while its toggle is on, and the reverse while it is off.
public class UIToggledObjects : MonoBehaviour
{
	[NonSerialized] public List<GameObject> activate = new List<GameObject>(), deactivate = new List<GameObject>();
	internal void Apply(bool on)
	{
		foreach (GameObject g in activate) if (g != null) g.SetActive(on);
		foreach (GameObject g in deactivate) if (g != null) g.SetActive(!on);
	}
}

// Setting a new value (cut to characterLimit when set) shows it on the label, or defaultText when
// empty, and runs onChange.
public class UIInput : MonoBehaviour
{
	public enum InputType { Standard, AutoCorrect, Password }
	public enum Validation { None, Integer, Float, Alphanumeric, Username, Name }
	public enum KeyboardType { Default, ASCIICapable, NumbersAndPunctuation, URL, NumberPad, PhonePad, NamePhonePad, EmailAddress }
	public UILabel label;
	public InputType inputType;
	public Validation validation;
	public KeyboardType keyboardType;
	public int characterLimit;
	public string defaultText = "";
	[NonSerialized] public List<EventDelegate> onChange = new List<EventDelegate>(), onSubmit = new List<EventDelegate>();
	[SerializeField] string m_Value = "";

	public string value
	{
		get => m_Value;
		set
		{
			value ??= "";
			if (characterLimit > 0 && value.Length > characterLimit) value = value.Substring(0, characterLimit);
			if (value == m_Value) return;
			m_Value = value;
			if (label != null) label.text = value.Length == 0 ? defaultText : value;
			EventDelegate.Execute(onChange);
		}
	}
}
