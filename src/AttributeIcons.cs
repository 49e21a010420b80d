/*
 * Loads shared sprites from Resources into static fields: a disabled placeholder, a base border,
 * and one icon for each career and element.
 */
using UnityEngine;

public class AttributeIcons : MonoBehaviour
{
    /// <summary>
    /// Disabled fills both the icon and the border before any selection. Base replaces the border
    /// once a change event arrives.
    /// </summary>
    public static Sprite Disabled = Resources.Load <Sprite>("Art/Icons/Disabled");
    public static Sprite Base = Resources.Load <Sprite>("Art/Icons/Attributes/Icon_Base");

    /// <summary>
    /// Each path is relative to a Resources folder; if no sprite exists there, the field stays
    /// null.
    /// </summary>
    public static Sprite iKnight = Resources.Load<Sprite>("Art/Icons/Attributes/Icon_Knight");
    public static Sprite iMage = Resources.Load<Sprite>("Art/Icons/Attributes/Icon_Mage");
    public static Sprite iHunter = Resources.Load <Sprite>("Art/Icons/Attributes/Icon_Hunter");
    public static Sprite iRogue = Resources.Load<Sprite>("Art/Icons/Attributes/Icon_Rogue");
    public static Sprite iFire = Resources.Load <Sprite>("Art/Icons/Attributes/Icon_Fire");
    public static Sprite iWater = Resources.Load <Sprite>("Art/Icons/Attributes/Icon_Water");
    public static Sprite iAir = Resources.Load <Sprite>("Art/Icons/Attributes/Icon_Air");
    public static Sprite iEarth = Resources.Load <Sprite>("Art/Icons/Attributes/Icon_Earth");
    public static Sprite iLight = Resources.Load <Sprite>("Art/Icons/Attributes/Icon_Light");
    public static Sprite iDark = Resources.Load <Sprite>("Art/Icons/Attributes/Icon_Dark");
}
