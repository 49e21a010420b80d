/*
 * Provides fixed, fully opaque RGBA colours as static fields: one per career, one per element, and
 * white. Icon and border tinting uses them.
 */
using UnityEngine;

public class AttributeColors : MonoBehaviour
{
    /// <summary>
    /// Tint for the default, nothing-selected icon; a white tint leaves the sprite's own colours as
    /// they are.
    /// </summary>
    public static Color32 WHITE = new(255, 255, 255, 255);
    public static Color32 cKnight = new(233, 145, 80, 255);
    public static Color32 cMage = new(212, 133, 191, 255);
    public static Color32 cHunter = new(68, 144, 126, 255);
    public static Color32 cRogue = new(122, 195, 238, 255);
    public static Color32 cFire = new(229, 97, 82, 255);
    public static Color32 cWater = new(115, 146, 223, 255);
    public static Color32 cAir = new(93, 186, 146, 255);
    public static Color32 cEarth = new(181, 107, 45, 255);
    public static Color32 cLight = new(220, 210, 80, 255);
    public static Color32 cDark = new(161, 115, 225, 255);
}
