/*
 * Shows an ability description panel (title, aspect, description, keywords, tags and icon) that
 * follows the shared class-selection asset. Enabling it resets the texts to placeholder labels and
 * subscribes to the element and career change events, and disabling it removes both listeners.
 * Each event picks one of the statically loaded AbilityDesc assets and copies its fields into the
 * UI. When isElement is set, career events are ignored, so the panel tracks the element alone.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class AD_Display : MonoBehaviour
{
    public static AbilityDescLoad ADL;

    [SerializeField] private ClassSelectionScriptableObject classSelectionSO;
    /// <summary>
    /// When true, career events return early, so the panel keeps showing the element description.
    /// </summary>
    [SerializeField] private bool isElement;

    public Image image;
    public TMP_Text title;
    public TMP_Text aspect;
    public TMP_Text desc;
    public TMP_Text keywords;
    public TMP_Text tags;

    private void OnEnable()
    {
        // Runs before subscribing, so text left from an earlier enable is replaced by placeholders
        // until the next selection event.
        Clear();
        classSelectionSO.changeElementEvent.AddListener(ChangeDesc);
        classSelectionSO.changeCareerEvent.AddListener(ChangeDesc);
    }

    private void OnDisable()
    {
        classSelectionSO.changeElementEvent.RemoveListener(ChangeDesc);
        classSelectionSO.changeCareerEvent.RemoveListener(ChangeDesc);
    }

    public void Clear()
    {
        title.SetText("Title");
        aspect.SetText("Aspect");
        desc.SetText("Description");
        keywords.SetText("Keywords");
        tags.SetText("Tags");
        image.sprite = null;
    }

    public void ChangeDesc(AttributeEnums.Element element)
    {
        // If the element matches no branch, such as None, a blank instance is what SetDisplay
        // shows.
        AbilityDesc ad;

        if (element == AttributeEnums.Element.Fire) { ad = AbilityDescLoad.Fire_AD; }
        else if (element == AttributeEnums.Element.Water) { ad = AbilityDescLoad.Water_AD; }
        else if (element == AttributeEnums.Element.Air) { ad = AbilityDescLoad.Air_AD; }
        else if (element == AttributeEnums.Element.Earth) { ad = AbilityDescLoad.Earth_AD; }
        else if (element == AttributeEnums.Element.Light) { ad = AbilityDescLoad.Light_AD; }
        else if (element == AttributeEnums.Element.Dark) { ad = AbilityDescLoad.Dark_AD; }
        else { ad = AbilityDesc.CreateInstance<AbilityDesc>(); }

        SetDisplay(ad);
    }

    public void ChangeDesc(AttributeEnums.Career career)
    {
        // Every panel gets both events. The selection asset raises the element event first, so a
        // career panel ends on the career text while an element panel stops here and keeps the
        // element text.
        if (isElement == true) { return; }

        AbilityDesc ad;
        if (career == AttributeEnums.Career.Knight) { ad = AbilityDescLoad.Knight_AD; }
        else if (career == AttributeEnums.Career.Mage) { ad = AbilityDescLoad.Mage_AD; }
        else if (career == AttributeEnums.Career.Hunter) { ad = AbilityDescLoad.Hunter_AD; }
        else if (career == AttributeEnums.Career.Rogue) { ad = AbilityDescLoad.Rogue_AD; }
        else { ad = AbilityDesc.CreateInstance<AbilityDesc>(); }
        SetDisplay(ad);
    }

    /// <summary>
    /// Maps the six description fields one-to-one onto the UI elements; a blank instance from the
    /// fallback branches supplies its default field values.
    /// </summary>
    private void SetDisplay(AbilityDesc ad)
    {
        title.SetText(ad.title);
        aspect.SetText(ad.aspect);
        desc.SetText(ad.description);
        keywords.SetText(ad.keywords);
        tags.SetText(ad.tags);
        image.sprite = ad.icon;
    }
}
