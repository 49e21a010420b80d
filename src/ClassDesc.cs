/*
 * Stores one description sentence for each of 24 player classes as static strings, in six groups
 * of four. ClassDescTextBehavior reads them by class value.
 */
using UnityEngine;

public class ClassDesc : MonoBehaviour
{
    /// <summary>
    /// Berserker, Pyromancer, Engineer and Pyrodancer read these four. Renaming a field means
    /// updating that mapping too.
    /// </summary>
    public static string desc_FK = "The Berserker is a relentless class that sacrifices anything to get what they desire.";
    public static string desc_FM = "Pyromancers have honed the magical powers of fire to bend at their will.";
    public static string desc_FH = "An Engineer is a skilled mechanic that uses their creations to build advantages.";
    public static string desc_FR = "A Pyrodancer is a flashy, agile class who sets the battlefield ablaze with their stylish moves.";

    /// <summary>
    /// Aquadept, Cryogen, Swashbuckler and Illusionist read these four, in that order.
    /// </summary>
    public static string desc_WK = "Aquadepts are masters of combining the fluidity of both water and swordplay in combat.";
    public static string desc_WM = "Cryogens have an eye for precision and a talent for manipulating their element effortlessly.";
    public static string desc_WH = "The Swashbuckler can handle combat at any range, using its arsenal of tools to keep their opponents at bay.";
    public static string desc_WR = "As masters of deception, Illusionists create space with their spells to find the right time to attack.";

    /// <summary>
    /// Monk, Tempest, Scout and Shinobi read these four, in that order.
    /// </summary>
    public static string desc_AK = "Monks are well-trained individuals in discipline and hand-to-hand combat.";
    public static string desc_AM = "A Tempest uses the natural energy around them to control the battlefield.";
    public static string desc_AH = "Scouts are an agile class that focus on positioning above all.";
    public static string desc_AR = "The Shinobi use hit-and-run tactics to overcome even the toughest opponents.";

    /// <summary>
    /// Shaman, Druid, Polymath and Trapper read these four, in that order.
    /// </summary>
    public static string desc_EK = "Shamans use spiritual energy and powerful concoctions to remedy for good and evil.";
    public static string desc_EM = "The Druid is a class who has connected with nature's powers, going as far to become one with nature itself.";
    public static string desc_EH = "Polymaths are extremely versatile fighters who have an answer for almost every situation.";
    public static string desc_ER = "A Trapper likes to lay out an attack before it happens, usually ending a fight before it begins.";

    /// <summary>
    /// Paladin, Bard, Javelineer and Valkyrie read these four, in that order.
    /// </summary>
    public static string desc_LK = "Paladins are heavy-plated holy champions that excel in resilience.";
    public static string desc_LM = "Bards enjoy using musical prowess to perform any number of different skills and tactics.";
    public static string desc_LH = "The Javelineer loves the art of the fight, using their long range weapons to poke, pivot, and pierce.";
    public static string desc_LR = "A Valkyrie is a mobile class who uses the verticality of flight to outmaneuver foes.";

    /// <summary>
    /// Deathblade, Warlock, Banisher and Reaper read these four. The fields are static but not
    /// readonly, so code that assigns one changes what every later lookup shows.
    /// </summary>
    public static string desc_DK = "A Deathblade is a fierce greatswordsman who delivers unstoppable blows infused with deadly magic.";
    public static string desc_DM = "The Warlock uses powers of necromancy, death, and sacrifice to divide and conquer.";
    public static string desc_DH = "Banishers exile their opponents with a focused barrage of crossbow bolts alongside various other attacks.";
    public static string desc_DR = "The Reaper wields a large scythe, weaving in and out of the shadows to bring any opponent to their demise.";
}
