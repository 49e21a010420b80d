/*
 * Shows a tinted icon and border for the selected element or career. It starts with the disabled
 * sprite in white. On each change event from the selection asset, it swaps the border to the base
 * sprite and sets the icon sprite and a matching tint from AttributeIcons and AttributeColors.
 * With isElementIcon set, career events are ignored.
 */
using UnityEngine;
using UnityEngine.UI;

public class PIconBehavior : MonoBehaviour
{
    public static AttributeColors AC;
    public static AttributeIcons AI;

    public Image icon;
    public Image border;
    /// <summary>
    /// When true, career events return early and only element events change the look.
    /// </summary>
    [SerializeField] private bool isElementIcon;

    [SerializeField] private ClassSelectionScriptableObject classSelectionSO;

    private void Start()
    {
        // Start runs once per component, so disabling and re-enabling does not restore the default
        // look.
        DefaultIcon();
    }

    private void OnEnable()
    {
        classSelectionSO.changeElementEvent.AddListener(ChangeIcon);
        classSelectionSO.changeCareerEvent.AddListener(ChangeIcon);
    }

    private void OnDisable()
    {
        classSelectionSO.changeElementEvent.RemoveListener(ChangeIcon);
        classSelectionSO.changeCareerEvent.RemoveListener(ChangeIcon);
    }

    public void ChangeIcon(AttributeEnums.Element element)
    {
        // Set before the switch, so even an unmatched value such as None swaps the border to Base.
        // The icon sprite and both colours stay as they were.
        border.sprite = AttributeIcons.Base;

        switch (element)
        {
            // Being listed first does not matter; default still handles only values that no case
            // matches.
            default:
                return;

            case AttributeEnums.Element.Fire:
                icon.sprite = AttributeIcons.iFire;
                icon.color = AttributeColors.cFire;
                border.color = AttributeColors.cFire;
                break;
            case AttributeEnums.Element.Water:
                icon.sprite = AttributeIcons.iWater;
                icon.color = AttributeColors.cWater;
                border.color = AttributeColors.cWater;
                break;
            case AttributeEnums.Element.Air:
                icon.sprite = AttributeIcons.iAir;
                icon.color = AttributeColors.cAir;
                border.color = AttributeColors.cAir;
                break;
            case AttributeEnums.Element.Earth:
                icon.sprite = AttributeIcons.iEarth;
                icon.color = AttributeColors.cEarth;
                border.color = AttributeColors.cEarth;
                break;
            case AttributeEnums.Element.Light:
                icon.sprite = AttributeIcons.iLight;
                icon.color = AttributeColors.cLight;
                border.color = AttributeColors.cLight;
                break;
            case AttributeEnums.Element.Dark:
                icon.sprite = AttributeIcons.iDark;
                icon.color = AttributeColors.cDark;
                border.color = AttributeColors.cDark;
                break;
        }
    }

    public void ChangeIcon(AttributeEnums.Career career)
    {
        // A career icon gets the element event first and then this one. The career look overwrites
        // the element look whenever the career matches; an unmatched career leaves the element
        // look in place.
        if (isElementIcon == true) { return; }
        border.sprite = AttributeIcons.Base;

        switch (career)
        {
            default:
                return;

            case AttributeEnums.Career.Knight:
                icon.sprite = AttributeIcons.iKnight;
                icon.color = AttributeColors.cKnight;
                border.color = AttributeColors.cKnight;
                break;
            case AttributeEnums.Career.Mage:
                icon.sprite = AttributeIcons.iMage;
                icon.color = AttributeColors.cMage;
                border.color = AttributeColors.cMage;
                break;
            case AttributeEnums.Career.Hunter:
                icon.sprite = AttributeIcons.iHunter;
                icon.color = AttributeColors.cHunter;
                border.color = AttributeColors.cHunter;
                break;
            case AttributeEnums.Career.Rogue:
                icon.sprite = AttributeIcons.iRogue;
                icon.color = AttributeColors.cRogue;
                border.color = AttributeColors.cRogue;
                break;
        }
    }

    /// <summary>
    /// Puts both images back to the disabled sprite with a white tint.
    /// </summary>
    public void DefaultIcon()
    {
        icon.sprite = AttributeIcons.Disabled;
        border.sprite = AttributeIcons.Disabled;
        icon.color = AttributeColors.WHITE;
        border.color = AttributeColors.WHITE;
    }
}
