// Drives the menu through the example's scene, as a player would: take an action, let frames
// run, read what the menu shows. One class, so that no two scenes share the engine's statics at once.
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static AttributeEnums;

public class MenuTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test starts from a freshly built scene;
    /// Screen and QualitySettings are static, though, and keep what the last test set.
    /// </summary>
    private readonly MenuScene scene = new();

    [Fact]
    public void PickingAClassShowsItsNameTheButtonsAndItsDescription()
    {
        // Reaper is the last class: Dark element and Rogue career.
        scene.Do("click Reaper");

        Assert.Equal("Reaper", scene.selectedText.text);
        Assert.True(scene.infoButton.activeSelf);
        Assert.True(scene.confirmButton.activeSelf);
        Assert.Equal(ClassDesc.desc_DR, scene.classText.text);
    }

    [Fact]
    public void EveryClassButtonShowsADescriptionThatNamesItsClass()
    {
        // All picks happen on one scene, so each click starts from the previous class and its
        // wheels turn from there.
        foreach (PlayerClass c in Enum.GetValues<PlayerClass>())
        {
            // The None button refuses clicks, so its message would not name a class.
            if (c == PlayerClass.None) { continue; }
            scene.Do("click " + c);
            Assert.Contains(c.ToString(), scene.classText.text);
        }
    }

    [Fact]
    public void TheNoneButtonCannotBeClickedAndChangesNothing()
    {
        // The whole display is compared, frame count included, so this holds only if startup and
        // the refused click each end after the same number of frames.
        string before = scene.Show();

        Assert.StartsWith("that button can't be clicked", scene.Do("click None"));
        Assert.False(scene.classButtons[PlayerClass.None].GetComponent<Button>().interactable);
        Assert.Equal(before, scene.Show());
    }

    [Fact]
    public void TheInfoButtonStaysHiddenUntilTheFirstPick()
    {
        Assert.False(scene.infoButton.activeSelf);
        Assert.False(scene.confirmButton.activeSelf);
        // Clicks are checked against visibility first, so the hidden info button refuses and the
        // canvas keeps the -940 set when the scene was built.
        Assert.StartsWith("that button can't be clicked", scene.Do("info"));
        Assert.Equal(-940, scene.infoCanvas.transform.localPosition.y);
    }

    [Fact]
    public void IconsShowDisabledInWhiteThenTheElementAndCareerInTheirColours()
    {
        AssertIcon(scene.elementIcon, "Disabled", AttributeColors.WHITE, "Disabled");
        AssertIcon(scene.careerIcon, "Disabled", AttributeColors.WHITE, "Disabled");

        // Swashbuckler is class 7: place 6 gives element 2 (Water) and career 3 (Hunter).
        scene.Do("click Swashbuckler");

        AssertIcon(scene.elementIcon, "Icon_Water", AttributeColors.cWater, "Icon_Base");
        AssertIcon(scene.careerIcon, "Icon_Hunter", AttributeColors.cHunter, "Icon_Base");
    }

    [Fact]
    public void TheWheelsTurnFrameByFrameToThePickedSlicesAndStop()
    {
        scene.Do("click Reaper");
        // These match (index - 1) x 360 / slices: Dark is element 6 of 6, so 5 x 60 = 300, and
        // Rogue is career 4 of 4, so 3 x 90 = 270.
        AssertWheels(300, 270);

        scene.Do("click Berserker");
        // Berserker is Fire and Knight, the first slice of each wheel; angles read back in [0,
        // 360), so a full turn shows 0, never 360.
        AssertWheels(0, 0);
    }

    [Fact]
    public void AbilityPanelsShowPlaceholdersThenTheElementAndCareerAssets()
    {
        // These texts are what the panels show before any pick.
        string[] placeholders = { "Title", "Aspect", "Description", "Keywords", "Tags" };
        Assert.Equal(placeholders, Texts(scene.elementPanel));
        Assert.Equal(placeholders, Texts(scene.careerPanel));

        scene.Do("click Swashbuckler");

        Assert.Equal(new[] { "Water", "Element", "Water flows between attack and defence, slowing and shaping the fight.", "Soak, Freeze", "Control, Flexible" },
            Texts(scene.elementPanel));
        Assert.Equal("Icon_Water", scene.elementPanel.image.sprite.name);
        Assert.Equal(new[] { "Hunter", "Career", "Hunters strike from range with tools and traps.", "Aim, Trap", "Ranged, Physical" },
            Texts(scene.careerPanel));
        Assert.Equal("Icon_Hunter", scene.careerPanel.image.sprite.name);
    }

    [Fact]
    public void TheInfoButtonSlidesTheInfoCanvasUpAndDown()
    {
        // A class is picked first because the info button stays hidden until then.
        scene.Do("click Monk");

        // Each info click moves the canvas 400 units: from -940 up to -540, then back down.
        scene.Do("info");
        Assert.Equal(-540, scene.infoCanvas.transform.localPosition.y);
        scene.Do("info");
        Assert.Equal(-940, scene.infoCanvas.transform.localPosition.y);
    }

    [Fact]
    public void SettingsListTheDisplayModesAndSetResolutionVolumeQualityAndFullscreen()
    {
        // The options come from the three modes the scene sets on Screen, in the same order.
        Assert.Equal(new[] { "1280 x 720", "1600 x 900", "1920 x 1080" }, scene.resolutionDropdown.options);
        Assert.Equal("1920 x 1080", scene.resolutionDropdown.captionText);

        scene.Do("resolution 0");
        scene.Do("volume -20");
        scene.Do("quality 1");
        scene.Do("fullscreen off");

        Assert.Equal("1280 x 720", scene.resolutionDropdown.captionText);
        // Read from Screen, not from the scene, since the resolution lives in static state.
        Assert.Equal((1280, 720), (Screen.currentResolution.width, Screen.currentResolution.height));
        Assert.True(scene.mixer.GetFloat("Volume", out float volume));
        Assert.Equal(-20, volume);
        Assert.Equal(1, QualitySettings.GetQualityLevel());
        Assert.False(Screen.fullScreen);
    }

    [Fact]
    public void TheCameraMovesToItsAnchor()
    {
        // Exact equality, so the camera has to sit on the anchor once this one action's frames are
        // done.
        scene.Do("anchor 1 2 3");

        Assert.Equal(new Vector3(1, 2, 3), scene.camera.transform.position);
    }

    /// <summary>
    /// Icon and border are expected in the same colour.
    /// </summary>
    private static void AssertIcon(PIconBehavior icon, string sprite, Color32 colour, string border)
    {
        Assert.Equal(sprite, icon.icon.sprite.name);
        Assert.Equal(colour, icon.icon.color);
        Assert.Equal(border, icon.border.sprite.name);
        Assert.Equal(colour, icon.border.color);
    }

    private void AssertWheels(float element, float career)
    {
        Assert.Equal(element, scene.elementWheel.transform.eulerAngles.z);
        Assert.Equal(career, scene.careerWheel.transform.eulerAngles.z);
        Assert.False(scene.elementWheel.rotating || scene.careerWheel.rotating);
        // Two or more frames shows the turn was spread over frames; fewer than MaxFrames shows the
        // wheels stopped by themselves rather than at the cap.
        Assert.InRange(scene.framesTaken, 2, MenuScene.MaxFrames - 1);
    }

    /// <summary>
    /// In the same order as the panel's line in Show: title, aspect, description, keywords, tags.
    /// </summary>
    private static string[] Texts(AD_Display panel) =>
        new[] { panel.title.text, panel.aspect.text, panel.desc.text, panel.keywords.text, panel.tags.text };
}
