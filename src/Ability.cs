/*
 * Defines an editor-creatable asset type that holds a single boolean flag.
 */
using UnityEngine;


[CreateAssetMenu(fileName = "Ability", menuName = "Ability", order = 0)]
public class Ability : ScriptableObject
{

    public bool test;



}
