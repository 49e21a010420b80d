/*
 * Displays the selected class's enum name on this object's text component. The info and confirm
 * buttons appear after the first selection.
 */
using UnityEngine;
using TMPro;

public class SelectedTextBehavior : MonoBehaviour
{
    private TMP_Text tmp;
    [SerializeField] private ClassSelectionScriptableObject classSelectionSO;
    [SerializeField] private GameObject infoButton;
    [SerializeField] private GameObject confirmButton;

    private void Awake()
    {
        // Needs a TMP_Text on the same GameObject. Clearing the text and hiding both buttons here
        // keeps them hidden until a selection event arrives.
        tmp = gameObject.GetComponent<TMP_Text>();
        tmp.SetText("");
        infoButton.SetActive(false);
        confirmButton.SetActive(false);
    }

    private void OnEnable()
    {
        classSelectionSO.selectionChangeEvent.AddListener(ChangeText);
    }

    private void OnDisable()
    {
        classSelectionSO.selectionChangeEvent.RemoveListener(ChangeText);
    }

    public void ChangeText(AttributeEnums.PlayerClass pClass) 
    {
        // Shows the enum identifier as written, e.g. Berserker. Nothing in this component hides
        // the buttons again once shown.
        tmp.SetText(pClass.ToString());

        if(infoButton.activeSelf == false) { infoButton.SetActive(true); }
        if(confirmButton.activeSelf == false) { confirmButton.SetActive(true); }
    }
}
