/*
 * Selection button carrying a class, element and career set in the Inspector. On click it forwards
 * all three together to the shared selection asset.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonScript : MonoBehaviour
{
    public AttributeEnums.Element buttonElement;
    public AttributeEnums.Career buttonCareer;
    public AttributeEnums.PlayerClass buttonClass;

    [SerializeField] private ClassSelectionScriptableObject classSelectionSO;

    private Button button;

    private void Awake()
    {
        button = this.gameObject.GetComponent<Button>();
        // A button whose class is None is made non-interactable, so it can never raise a
        // selection.
        if (buttonClass == AttributeEnums.PlayerClass.None) { button.interactable = false; }
    }

    public void OnClicked()
    {
        classSelectionSO.OnSelectionChanged(buttonClass, buttonElement, buttonCareer);
    }
}
