// Does the Unity host's part for the menu's scripts, since no scene is written: builds the
// scene's objects around one shared ClassSelection asset, sets their serialized fields by
// reflection, as the engine's scene loader does, activates them, and runs frames after each
// player action.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using static AttributeEnums;

public class MenuScene
{
    /// <summary>
    /// Each frame advances the scene's time by this many seconds, through Time.deltaTime.
    /// </summary>
    public const float FrameTime = 0.02f;
    /// <summary>
    /// Caps the frames one action may run, so a wheel that never stops can't hang RunFrames; at
    /// 0.02 s a frame this is 20 seconds of scene time.
    /// </summary>
    public const int MaxFrames = 1000;

    /// <summary>
    /// One asset shared by every class button, icon, wheel, panel and the two text scripts, so a
    /// pick made through one button is what all the others read; CreateInstance has already run its
    /// OnEnable.
    /// </summary>
    public readonly ClassSelectionScriptableObject selection = ScriptableObject.CreateInstance<ClassSelectionScriptableObject>();
    public readonly Dictionary<PlayerClass, GameObject> classButtons = new();
    public readonly TMP_Text selectedText, classText;
    public readonly GameObject infoButton, confirmButton, anchor, camera;
    public readonly Canvas infoCanvas;
    public readonly PIconBehavior elementIcon, careerIcon;
    public readonly MenuWheels elementWheel, careerWheel;
    public readonly AD_Display elementPanel, careerPanel;
    public readonly TMP_Dropdown resolutionDropdown;
    public readonly AudioMixer mixer = new();
    public readonly SettingsMenu settings;
    /// <summary>
    /// Counts only the frames of the latest RunFrames call; it is reset there, not summed over
    /// actions.
    /// </summary>
    public int framesTaken;

    /// <summary>
    /// Holds the scene objects in creation order, which is the order they are activated, started
    /// and updated; objects made by Part are never added.
    /// </summary>
    private readonly List<GameObject> objects = new();

    public MenuScene()
    {
        // The stand-in display's modes.
        Screen.resolutions = new[] { Mode(1280, 720), Mode(1600, 900), Mode(1920, 1080) };
        // Screen is static, so every new scene sets its modes and current resolution again before
        // any component is made; the settings script therefore sees 1920 x 1080 as current from
        // its first call.
        Screen.SetResolution(1920, 1080, true);

        // Enum order puts None first, then blocks of four careers per element. For Swashbuckler
        // (7): place 6, element 6 / 4 + 1 = 2 (Water), career 6 % 4 + 1 = 3 (Hunter).
        foreach (PlayerClass c in Enum.GetValues<PlayerClass>())
        {
            // Four careers per element, in ClassDesc's order. The None button keeps None.
            int place = (int)c - 1;
            GameObject button = Create();
            button.AddComponent<Button>();
            Add<ButtonScript>(button, ("buttonClass", c), ("classSelectionSO", selection),
                ("buttonElement", c == PlayerClass.None ? Element.None : (Element)(place / 4 + 1)),
                ("buttonCareer", c == PlayerClass.None ? Career.None : (Career)(place % 4 + 1)));
            classButtons[c] = button;
        }

        // The canvas holds only a position: it gets no frames and is read by InfoButtonBehavior
        // and by Show.
        infoCanvas = Part<Canvas>();
        infoCanvas.transform.localPosition = new Vector3(0, -940, 0);
        infoButton = Create();
        infoButton.AddComponent<Button>();
        Add<InfoButtonBehavior>(infoButton, ("infoCanvas", infoCanvas));
        confirmButton = Create();
        confirmButton.AddComponent<Button>();
        GameObject selected = Create();
        selectedText = selected.AddComponent<TMP_Text>();
        Add<SelectedTextBehavior>(selected, ("classSelectionSO", selection), ("infoButton", infoButton), ("confirmButton", confirmButton));
        classText = Part<TMP_Text>();
        Add<ClassDescTextBehavior>(Create(), ("classSelectionSO", selection), ("tmp", classText));

        elementIcon = NewIcon(true);
        careerIcon = NewIcon(false);
        elementWheel = NewWheel(6, true);
        careerWheel = NewWheel(4, false);
        elementPanel = NewPanel(true);
        careerPanel = NewPanel(false);

        resolutionDropdown = Part<TMP_Dropdown>();
        settings = Add<SettingsMenu>(Create(), ("audioMixer", mixer), ("resolutionDropdown", resolutionDropdown));
        anchor = Create();
        camera = Create();
        Add<MoveCamera>(camera, ("cameraPos", anchor.transform));

        // Fields are all set before this, so each component's Awake and OnEnable see them;
        // activation runs Awake and OnEnable object by object, in creation order.
        foreach (GameObject o in objects) { o.SetActive(true); }
        // Start runs once, before the first frame's Update.
        foreach (GameObject o in objects) { if (o.activeSelf) { o.SendMessage("Start"); } }
        // The do-while in RunFrames means startup always runs at least one Update on every active
        // object before the first Show.
        RunFrames();
    }

    /// <summary>
    /// Takes one player action, runs frames until no wheel turns, and returns what the menu shows.
    /// </summary>
    public string Do(string action)
    {
        // Empty entries are dropped, so extra spaces are harmless. A blank action, a missing word,
        // an unknown class name or an unparsable number throws instead, and the caller must catch
        // it.
        string[] words = action.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string said = "";
        switch (words[0])
        {
            // Enum.Parse is case-sensitive, so "click reaper" throws rather than picking Reaper.
            case "click": said = Click(classButtons[Enum.Parse<PlayerClass>(words[1])], "OnClicked"); break;
            case "info": said = Click(infoButton, "Flipflop"); break;
            case "resolution":
                // The caption is refreshed from the new index before SettingsMenu gets it; an
                // index past the options leaves the caption empty.
                resolutionDropdown.value = int.Parse(words[1]);
                resolutionDropdown.RefreshShownValue();
                settings.SetResolution(resolutionDropdown.value);
                break;
            case "volume": settings.SetVolumeMaster(Number(words[1])); break;
            case "quality": settings.SetQuality(int.Parse(words[1])); break;
            case "fullscreen": settings.SetFullscreen(words[1] == "on"); break;
            case "anchor": anchor.transform.position = new Vector3(Number(words[1]), Number(words[2]), Number(words[3])); break;
            // Returns before RunFrames, so framesTaken keeps the previous action's count and no
            // state is shown.
            default: return "unknown action\n";
        }
        // Frames run even after a refused click, so each action, even one that changes nothing,
        // takes at least one frame.
        RunFrames();
        return said + Show();
    }

    public string Show()
    {
        Resolution r = Screen.currentResolution;
        // GetFloat fails until a volume action has set "Volume", so a new scene shows "unset".
        string volume = mixer.GetFloat("Volume", out float v) ? v.ToString(CultureInfo.InvariantCulture) : "unset";
        // Only true when RunFrames stopped at MaxFrames.
        bool turning = elementWheel.rotating || careerWheel.rotating;
        // The raw literal's indentation up to the closing quotes is stripped, and its last empty
        // line ends the text with a newline.
        return $"""
            selected: "{selectedText.text}", info button {Shown(infoButton)}, confirm button {Shown(confirmButton)}
            class text: "{classText.text}"
            element icon: {Describe(elementIcon)}
            career icon: {Describe(careerIcon)}
            wheels: element {elementWheel.transform.eulerAngles.z}, career {careerWheel.transform.eulerAngles.z}, {(turning ? "still turning" : "stopped")} after {framesTaken} frames
            element panel: {Describe(elementPanel)}
            career panel: {Describe(careerPanel)}
            info canvas y: {infoCanvas.transform.localPosition.y}
            settings: resolution {r.width} x {r.height}, dropdown shows "{resolutionDropdown.captionText}" of {resolutionDropdown.options.Count}, volume {volume}, quality {QualitySettings.GetQualityLevel()}, fullscreen {(Screen.fullScreen ? "on" : "off")}
            camera: {camera.transform.position}

            """;
    }

    private void RunFrames()
    {
        framesTaken = 0;
        do
        {
            // Set on every frame because Time is static and shared by all scenes.
            Time.deltaTime = FrameTime;
            // Objects that a script has hidden get no Update until shown again.
            foreach (GameObject o in objects) { if (o.activeSelf) { o.SendMessage("Update"); } }
            framesTaken++;
        } while ((elementWheel.rotating || careerWheel.rotating) && framesTaken < MaxFrames);
    }

    /// <summary>
    /// A click reaches the button's handler only when the button is shown and interactable.
    /// </summary>
    private static string Click(GameObject button, string handler)
    {
        // A refused click sends nothing to the button, so its handler never runs.
        if (!button.activeSelf || !button.GetComponent<Button>().interactable) { return "that button can't be clicked: nothing changes\n"; }
        // Goes to every component on the button; those without the named method are skipped.
        button.SendMessage(handler);
        return "";
    }

    /// <summary>
    /// The icon and the border are separate images, so each keeps its own sprite and colour.
    /// </summary>
    private PIconBehavior NewIcon(bool isElement) =>
        Add<PIconBehavior>(Create(), ("icon", Part<Image>()), ("border", Part<Image>()), ("isElementIcon", isElement), ("classSelectionSO", selection));

    /// <summary>
    /// Six slices for the six elements after None, four for the four careers.
    /// </summary>
    private MenuWheels NewWheel(int slices, bool isElement) =>
        Add<MenuWheels>(Create(), ("numberOfSlices", slices), ("isElementsWheel", isElement), ("classSelectionSO", selection));

    private AD_Display NewPanel(bool isElement) =>
        Add<AD_Display>(Create(), ("image", Part<Image>()), ("title", Part<TMP_Text>()), ("aspect", Part<TMP_Text>()), ("desc", Part<TMP_Text>()),
            ("keywords", Part<TMP_Text>()), ("tags", Part<TMP_Text>()), ("isElement", isElement), ("classSelectionSO", selection));

    /// <summary>
    /// A scene object: activated with the scene and given frames while active.
    /// </summary>
    private GameObject Create()
    {
        // Objects made here are activated, started and updated by the scene, unlike those made by
        // Part.
        GameObject o = new();
        objects.Add(o);
        return o;
    }

    /// <summary>
    /// A part that only holds state, such as a text or an image, on an object of its own.
    /// </summary>
    private static T Part<T>() where T : Component, new() => new GameObject().AddComponent<T>();

    /// <summary>
    /// Finds fields private or public but declared on T itself. A misspelled name makes GetField
    /// return null and throws on SetValue; a value of the wrong type throws there too.
    /// </summary>
    private static T Add<T>(GameObject o, params (string name, object value)[] fields) where T : Component, new()
    {
        T component = o.AddComponent<T>();
        foreach ((string name, object value) in fields)
        {
            typeof(T).GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(component, value);
        }
        return component;
    }

    private static Resolution Mode(int width, int height) => new() { width = width, height = height };

    /// <summary>
    /// Invariant culture, so "0.5" parses on any machine and "0,5" fails.
    /// </summary>
    private static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

    private static string Shown(GameObject o) => o.activeSelf ? "shown" : "hidden";

    /// <summary>
    /// A sprite that Resources could not find is null and shows as "none".
    /// </summary>
    private static string Name(Sprite sprite) => sprite == null ? "none" : sprite.name;

    private static string Describe(PIconBehavior i) => $"{Name(i.icon.sprite)} in {i.icon.color} on {Name(i.border.sprite)} in {i.border.color}";

    private static string Describe(AD_Display p) =>
        $"\"{p.title.text}\" | \"{p.aspect.text}\" | \"{p.desc.text}\" | \"{p.keywords.text}\" | \"{p.tags.text}\" | icon {Name(p.image.sprite)}";
}
