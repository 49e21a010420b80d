/*
 * Holds the shared selection state as an asset. Buttons write the chosen class, element and career
 * through OnSelectionChanged, and UI components subscribe to its three events to react.
 */
using UnityEngine;
using UnityEngine.Events;

[CreateAssetMenu(fileName = "Data", menuName = "ScriptableObjects/ClassSelection", order = 1)]
public class ClassSelectionScriptableObject : ScriptableObject
{
    public AttributeEnums.PlayerClass currentSelection;
    public AttributeEnums.Element currentElement;
    public AttributeEnums.Career currentCareer;

    public UnityEvent<AttributeEnums.PlayerClass> selectionChangeEvent;
    public UnityEvent<AttributeEnums.Element> changeElementEvent;
    public UnityEvent<AttributeEnums.Career> changeCareerEvent;

    /// <summary>
    /// Resets all three selections to None each time the asset is enabled. It also creates any null
    /// event, so subscribers in OnEnable can add listeners without a null check.
    /// </summary>
    private void OnEnable()
    {
        currentSelection = AttributeEnums.PlayerClass.None;
        if (selectionChangeEvent == null) { selectionChangeEvent = new UnityEvent<AttributeEnums.PlayerClass>(); }
        currentElement = AttributeEnums.Element.None;
        if (changeElementEvent == null) { changeElementEvent = new UnityEvent<AttributeEnums.Element>(); }
        currentCareer = AttributeEnums.Career.None;
        if (changeCareerEvent == null) { changeCareerEvent = new UnityEvent<AttributeEnums.Career>(); }
    }

    public void OnSelectionChanged(AttributeEnums.PlayerClass p, AttributeEnums.Element e, AttributeEnums.Career c)
    {
        currentSelection = p;
        currentElement = e;
        currentCareer = c;
        // All three fields are set before any event fires, so a listener can read the other
        // current values. Events fire as class, then element, then career, so career listeners
        // always run last.
        selectionChangeEvent.Invoke(currentSelection);
        changeElementEvent.Invoke(currentElement);
        changeCareerEvent.Invoke(currentCareer);
    }
}
