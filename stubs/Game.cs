// Stand-in for the game, Unity, BepInEx, Jotunn, UnboundLib and ModdingUtils: what the plugin calls.
// A bundle is text, one object a line: name|Type|field=value|field=name,name
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Imitates only the game and library calls the plugin uses; a bundle is read from text, and list
/// fields are filled after every line is read, so a name may point to a later object.
/// </summary>
public class CardInfo : MonoBehaviour { public string cardName; }

namespace UnityEngine
{
    public class MonoBehaviour { }
    public class GameObject
    {
        internal List<MonoBehaviour> components = new List<MonoBehaviour>();
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class AssetBundle
    {
        Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
        public static AssetBundle LoadFromStream(Stream stream)
        {
            AssetBundle bundle = new AssetBundle();
            Action links = null;
            foreach (string line in new StreamReader(stream).ReadToEnd().Trim().Split('\n'))
            {
                string[] parts = line.Split('|');
                MonoBehaviour component = (MonoBehaviour)Activator.CreateInstance(Type.GetType(parts[1]));
                foreach (string[] field in parts.Skip(2).Select(part => part.Split('=')))
                {
                    FieldInfo info = component.GetType().GetField(field[0]);
                    links += () => info.SetValue(component, info.FieldType == typeof(string) ? (object)field[1] : field[1].Split(',').Select(name => bundle.objects[name]).ToList());
                }
                bundle.objects[parts[0]] = new GameObject { components = { component } };
            }
            links?.Invoke();
            return bundle;
        }

        public T LoadAsset<T>(string name) where T : class => objects.TryGetValue(name, out GameObject asset) ? asset as T : null;
    }
}

namespace BepInEx
{
    public class BaseUnityPlugin : MonoBehaviour { }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute { public BepInDependency(string guid) { } }
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class BepInProcess : Attribute { public BepInProcess(string processName) { } }
}

namespace BepInEx.Configuration { }

namespace Jotunn.Utils
{
    public static class AssetUtils
    {
        public static AssetBundle LoadAssetBundleFromResources(string name, Assembly assembly) =>
            AssetBundle.LoadFromStream(assembly.GetManifestResourceStream(assembly.GetManifestResourceNames().First(resource => resource.EndsWith(name))));
    }
}

namespace UnboundLib.Cards
{
    public class CustomCard
    {
        /// <summary>
        /// This stub only prints and never invokes the callback, unlike UnboundLib, which registers
        /// the card.
        /// </summary>
        public static void RegisterUnityCard(GameObject card, string modInitials, string cardName, bool enabled, Action<CardInfo> callback) =>
            Console.WriteLine($"{modInitials} {cardName}: {(enabled ? "" : "not ")}offered");
    }
}

namespace ModdingUtils.Utils
{
    public class Cards
    {
        public static Cards instance = new Cards();
        public void AddHiddenCard(CardInfo card) => Console.WriteLine(card.cardName + ": hidden");
    }
}
