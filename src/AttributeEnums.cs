using UnityEngine;

public class AttributeEnums : MonoBehaviour
{
    /// <summary>
    /// None comes first in each enum and means no selection yet. PlayerClass follows ClassDesc's
    /// order: one block of four careers (Knight, Mage, Hunter, Rogue) per element.
    /// </summary>
    public enum Element { None, Fire, Water, Air, Earth, Light, Dark }

    public enum Career { None, Knight, Mage, Hunter, Rogue }

    public enum PlayerClass
    {
        None,
        Berserker, Pyromancer, Engineer, Pyrodancer,
        Aquadept, Cryogen, Swashbuckler, Illusionist,
        Monk, Tempest, Scout, Shinobi,
        Shaman, Druid, Polymath, Trapper,
        Paladin, Bard, Javelineer, Valkyrie,
        Deathblade, Warlock, Banisher, Reaper
    }
}
