/*
 * Editor-creatable asset holding the texts and icon that the ability description panel displays.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "New AbilityDesc", menuName = "AbilityDesc")]
public class AbilityDesc : ScriptableObject
{
    public string title;
    public string aspect;
    public string tags;
    public string description;
    public string keywords;
    public Sprite icon;
}
