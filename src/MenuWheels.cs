/*
 * Spins a wheel to the slice matching the selected element or career. Change events set a slice
 * index and a target Z angle. Update then eases the rotation toward that angle each frame until it
 * is within 0.01 degrees, where it snaps and stops. Enabling resets the wheel to slice 0 at angle
 * zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class MenuWheels : MonoBehaviour
{
    public int numberOfSlices;
    public int currentSlice;
    public float speed = 10;

    public bool isElementsWheel;
    public bool rotating;

    private float angle;
    private Vector3 targetRotation;
    [SerializeField] private ClassSelectionScriptableObject classSelectionSO;

    private void Awake()
    {
        // Integer division happens before conversion to float: 360 / 6 gives 60, but 360 / 7 gives
        // 51, not 51.43. A slice count of zero throws DivideByZeroException.
        angle = 360 / numberOfSlices;
        rotating = false;
    }

    private void OnEnable()
    {
        classSelectionSO.changeElementEvent.AddListener(ChangeWheels);
        classSelectionSO.changeCareerEvent.AddListener(ChangeWheels);
        currentSlice = 0;
        transform.rotation = Quaternion.Euler(0, 0, 0);
        targetRotation = new Vector3(0, 0, 0);
        rotating = false;
    }

    private void OnDisable()
    {
        classSelectionSO.changeElementEvent.RemoveListener(ChangeWheels);
        classSelectionSO.changeCareerEvent.RemoveListener(ChangeWheels);
    }

    private void Update()
    {
        if (rotating == true) { Rotate(); }
    }

    private void SetTarget()
    {
        // Example: slice 3 on a six-slice wheel gives 3 × 60 = 180 degrees.
        targetRotation = new Vector3(0, 0, (currentSlice * angle));
    }

    private void Rotate()
    {
        // DeltaAngle takes the shortest signed difference, so 350 and 10 are 20 degrees apart and
        // the wheel turns through 0 instead of going the long way.
        if (Mathf.Abs(Mathf.DeltaAngle(transform.eulerAngles.z, targetRotation.z)) > 0.01f)
        {
            // Covers a fraction of the remaining angle per frame, e.g. 0.016 × 10 = 0.16, so the
            // motion slows near the target; LerpAngle clamps the fraction at 1.
            float intermediate = Mathf.LerpAngle(transform.eulerAngles.z, targetRotation.z, Time.deltaTime * speed);
            transform.eulerAngles = new Vector3(0, 0, intermediate);
        }
        else
        {
            // Snaps to the exact target so rounding leaves no drift, then stops further Update
            // work.
            transform.eulerAngles = targetRotation;
            rotating = false;
        }
    }

    public void ChangeWheels(AttributeEnums.Element element)
    {
        // An unmatched value such as None keeps the previous slice, but the wheel still re-targets
        // and re-enters rotation.
        if (element == AttributeEnums.Element.Fire) { currentSlice = 0; }
        if (element == AttributeEnums.Element.Air) { currentSlice = 1; }
        if (element == AttributeEnums.Element.Light) { currentSlice = 2; }
        if (element == AttributeEnums.Element.Water) { currentSlice = 3; }
        if (element == AttributeEnums.Element.Earth) { currentSlice = 4; }
        if (element == AttributeEnums.Element.Dark) { currentSlice = 5; }
        SetTarget();
        rotating = true;
    }

    public void ChangeWheels(AttributeEnums.Career career)
    {
        // Element wheels ignore careers. A career wheel also gets the element event, which runs
        // first, and this later career event then sets the final slice when the career matches.
        if (isElementsWheel == true) { return; }

        if (career == AttributeEnums.Career.Knight) { currentSlice = 0; }
        if (career == AttributeEnums.Career.Mage) { currentSlice = 1; }
        if (career == AttributeEnums.Career.Hunter) { currentSlice = 2; }
        if (career == AttributeEnums.Career.Rogue) { currentSlice = 3; }
        SetTarget();
        rotating = true;
    }
}
