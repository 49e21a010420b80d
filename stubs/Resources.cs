// Stand-in for the Unity engine's assets: ScriptableObject, Sprite and Resources. A plain
// replacement that lets the menu's scripts run outside the engine. It is not the engine.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class)]
    public class CreateAssetMenuAttribute : Attribute
    {
        public string fileName { get; set; }
        public string menuName { get; set; }
        public int order { get; set; }
    }

    public class ScriptableObject
    {
        /// <summary>
        /// Makes the object and runs its OnEnable, as the engine does for a new or loaded asset.
        /// </summary>
        public static T CreateInstance<T>() where T : ScriptableObject, new()
        {
            T instance = new();
            GameObject.Call(instance, "OnEnable");
            return instance;
        }
    }

    public class Sprite
    {
        public string name { get; internal set; }
    }

    /// <summary>
    /// Reads the Resources folder beside the running program. A Sprite is path.png. Any other type is
    /// path.asset in Unity's YAML text, whose "field: value" lines fill the public fields of the same
    /// names; a sprite field holds a reference to the guid in that sprite's .png.meta file.
    /// </summary>
    public static class Resources
    {
        private static readonly string folder = Path.Combine(AppContext.BaseDirectory, "Resources");

        public static T Load<T>(string path) where T : class
        {
            string file = Path.Combine(folder, path);
            if (typeof(T) == typeof(Sprite)) { return LoadSprite(file + ".png") as T; }
            if (!File.Exists(file + ".asset")) { return null; }

            T asset = (T)Activator.CreateInstance(typeof(T));
            foreach (Match line in Regex.Matches(File.ReadAllText(file + ".asset"), @"^\s*(\w+): *(.*?)\s*$", RegexOptions.Multiline))
            {
                FieldInfo field = typeof(T).GetField(line.Groups[1].Value);
                if (field == null) { continue; }
                string value = line.Groups[2].Value;
                field.SetValue(asset, field.FieldType == typeof(Sprite) ? SpriteByGuid(value) : value);
            }
            GameObject.Call(asset, "OnEnable");
            return asset;
        }

        private static Sprite LoadSprite(string file) =>
            File.Exists(file) ? new Sprite { name = Path.GetFileNameWithoutExtension(file) } : null;

        private static Sprite SpriteByGuid(string reference)
        {
            string guid = Regex.Match(reference, @"guid: *(\w+)").Groups[1].Value;
            string meta = Directory.EnumerateFiles(folder, "*.png.meta", SearchOption.AllDirectories)
                .FirstOrDefault(m => Regex.IsMatch(File.ReadAllText(m), @"^guid: *" + guid + @"\s*$", RegexOptions.Multiline));
            return meta == null ? null : LoadSprite(meta[..^".meta".Length]);
        }
    }
}
