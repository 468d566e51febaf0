using BepInEx;
using BepInEx.Configuration;
using UnityEngine;
using Jotunn;
using Jotunn.Utils;

// These are the mods required for our mod to work
[BepInDependency("com.willis.rounds.unbound")]
[BepInDependency("pykess.rounds.plugins.moddingutils")]
[BepInDependency("pykess.rounds.plugins.cardchoicespawnuniquecardpatch")]

// Declares our mod to Bepin
[BepInPlugin("17794", "BreathingStyles", "1.33.0")]
// The game our mod is associated with
[BepInProcess("Rounds.exe")]
public class breathingStyles : BaseUnityPlugin
{
    internal static AssetBundle assets;
    internal static string modInitials = "BS";
    private void Awake()
    {
        // The bundle is embedded in this assembly, so Awake loads it before any card is
        // registered.
        assets = AssetUtils.LoadAssetBundleFromResources("breathingstyles", typeof(breathingStyles).Assembly);
        // The prefab name must match the bundled asset; if it is missing, set is null and
        // registration fails.
        GameObject set = assets.LoadAsset<GameObject>("_ModCards");
        set.GetComponent<CardHolder>().RegisterCards();
    }
    void Start()
    {
        
    }
}
