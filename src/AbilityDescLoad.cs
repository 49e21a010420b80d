/*
 * Holds ten static references to ability description assets, six for elements and four for
 * careers, each loaded by path from a Resources folder.
 */
using UnityEngine;

public class AbilityDescLoad : MonoBehaviour
{
    /// <summary>
    /// These initializers run once for the class before any of the fields is used, not once per
    /// component. If an asset is missing at its path, Resources.Load returns null and that field
    /// stays null.
    /// </summary>
    public static AbilityDesc Fire_AD = Resources.Load<AbilityDesc>("ScriptableObjects/AbilityDescs/Fire_AD");
    public static AbilityDesc Water_AD = Resources.Load<AbilityDesc>("ScriptableObjects/AbilityDescs/Water_AD");
    public static AbilityDesc Air_AD = Resources.Load<AbilityDesc>("ScriptableObjects/AbilityDescs/Air_AD");
    public static AbilityDesc Earth_AD = Resources.Load<AbilityDesc>("ScriptableObjects/AbilityDescs/Earth_AD");
    public static AbilityDesc Light_AD = Resources.Load<AbilityDesc>("ScriptableObjects/AbilityDescs/Light_AD");
    public static AbilityDesc Dark_AD = Resources.Load<AbilityDesc>("ScriptableObjects/AbilityDescs/Dark_AD");
    public static AbilityDesc Knight_AD = Resources.Load<AbilityDesc>("ScriptableObjects/AbilityDescs/Knight_AD");
    public static AbilityDesc Mage_AD = Resources.Load<AbilityDesc>("ScriptableObjects/AbilityDescs/Mage_AD");
    public static AbilityDesc Hunter_AD = Resources.Load<AbilityDesc>("ScriptableObjects/AbilityDescs/Hunter_AD");
    public static AbilityDesc Rogue_AD = Resources.Load<AbilityDesc>("ScriptableObjects/AbilityDescs/Rogue_AD");
}
