/*
 * Keeps a text element showing the one-sentence description of the currently selected class. While
 * enabled it listens to the selection asset's class-change event. For each event it maps the class
 * value to its ClassDesc string and writes that string to the text.
 */
using UnityEngine;
using TMPro;

public class ClassDescTextBehavior : MonoBehaviour
{
    public static ClassDesc CD;

    [SerializeField] private ClassSelectionScriptableObject classSelectionSO;
    /// <summary>
    /// Target text component, assigned in the Inspector; ChangeText writes to it on every event.
    /// </summary>
    [SerializeField] private TMP_Text tmp;

    private void OnEnable()
    {
        // Listens only while enabled, so a disabled panel does not update. OnDisable removes the
        // same method group.
        classSelectionSO.selectionChangeEvent.AddListener(ChangeText);
    }

    private void OnDisable()
    {
        classSelectionSO.selectionChangeEvent.RemoveListener(ChangeText);
    }

    public void ChangeText(AttributeEnums.PlayerClass pClass)
    {
        // Starts empty, so a class without a branch, such as None, clears the text rather than
        // keeping the previous description.
        string desc = "";
        // Each of the 24 classes is matched to exactly one ClassDesc field. A class added to the
        // enum without a branch here shows empty text.
        if (pClass == AttributeEnums.PlayerClass.Berserker) { desc = ClassDesc.desc_FK; }
        else if (pClass == AttributeEnums.PlayerClass.Pyromancer) { desc = ClassDesc.desc_FM; }
        else if (pClass == AttributeEnums.PlayerClass.Engineer) { desc = ClassDesc.desc_FH; }
        else if (pClass == AttributeEnums.PlayerClass.Pyrodancer) { desc = ClassDesc.desc_FR; }
        else if (pClass == AttributeEnums.PlayerClass.Aquadept) { desc = ClassDesc.desc_WK; }
        else if (pClass == AttributeEnums.PlayerClass.Cryogen) { desc = ClassDesc.desc_WM; }
        else if (pClass == AttributeEnums.PlayerClass.Swashbuckler) { desc = ClassDesc.desc_WH; }
        else if (pClass == AttributeEnums.PlayerClass.Illusionist) { desc = ClassDesc.desc_WR; }
        else if (pClass == AttributeEnums.PlayerClass.Monk) { desc = ClassDesc.desc_AK; }
        else if (pClass == AttributeEnums.PlayerClass.Tempest) { desc = ClassDesc.desc_AM; }
        else if (pClass == AttributeEnums.PlayerClass.Scout) { desc = ClassDesc.desc_AH; }
        else if (pClass == AttributeEnums.PlayerClass.Shinobi) { desc = ClassDesc.desc_AR; }
        else if (pClass == AttributeEnums.PlayerClass.Shaman) { desc = ClassDesc.desc_EK; }
        else if (pClass == AttributeEnums.PlayerClass.Druid) { desc = ClassDesc.desc_EM; }
        else if (pClass == AttributeEnums.PlayerClass.Polymath) { desc = ClassDesc.desc_EH; }
        else if (pClass == AttributeEnums.PlayerClass.Trapper) { desc = ClassDesc.desc_ER; }
        else if (pClass == AttributeEnums.PlayerClass.Paladin) { desc = ClassDesc.desc_LK; }
        else if (pClass == AttributeEnums.PlayerClass.Bard) { desc = ClassDesc.desc_LM; }
        else if (pClass == AttributeEnums.PlayerClass.Javelineer) { desc = ClassDesc.desc_LH; }
        else if (pClass == AttributeEnums.PlayerClass.Valkyrie) { desc = ClassDesc.desc_LR; }
        else if (pClass == AttributeEnums.PlayerClass.Deathblade) { desc = ClassDesc.desc_DK; }
        else if (pClass == AttributeEnums.PlayerClass.Warlock) { desc = ClassDesc.desc_DM; }
        else if (pClass == AttributeEnums.PlayerClass.Banisher) { desc = ClassDesc.desc_DH; }
        else if (pClass == AttributeEnums.PlayerClass.Reaper) { desc = ClassDesc.desc_DR; }

        // Writes on every event, even when the class is unchanged from the last one.
        tmp.SetText(desc);
    }
}
