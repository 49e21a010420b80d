// Stand-in for the Unity engine's UI, events, audio and event system, and for TextMeshPro: plain
// replacements that keep the state the menu's scripts set, so that it can be read. Nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine
{
    public class Canvas : Component { }
}

namespace UnityEngine.UI
{
    public class Button : Component
    {
        public bool interactable { get; set; } = true;
    }

    public class Image : Component
    {
        public Sprite sprite { get; set; }
        public Color32 color { get; set; } = new(255, 255, 255, 255);
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent<T0>
    {
        private readonly List<UnityAction<T0>> listeners = new();

        public void AddListener(UnityAction<T0> call) => listeners.Add(call);

        public void RemoveListener(UnityAction<T0> call) => listeners.Remove(call);

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in listeners.ToArray()) { call(arg0); }
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer
    {
        private readonly Dictionary<string, float> parameters = new();

        public bool SetFloat(string name, float value)
        {
            parameters[name] = value;
            return true;
        }

        public bool GetFloat(string name, out float value) => parameters.TryGetValue(name, out value);
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem { }
}

namespace TMPro
{
    public class TMP_Text : Component
    {
        public string text { get; set; } = "";

        public void SetText(string sourceText) => text = sourceText;
    }

    /// <summary>
    /// Options are plain strings here; captionText is the text of the shown option.
    /// </summary>
    public class TMP_Dropdown : Component
    {
        public List<string> options { get; } = new();
        public int value { get; set; }
        public string captionText { get; private set; } = "";

        public void ClearOptions() => options.Clear();

        public void AddOptions(List<string> newOptions) => options.AddRange(newOptions);

        public void RefreshShownValue() => captionText = options.Count > value ? options[value] : "";
    }
}
