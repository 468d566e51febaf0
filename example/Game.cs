#:project ../src/BreathingStyles.csproj
// The game's part: BepInEx creates the plugin, Unity calls its private Awake.
using System.Reflection;

typeof(breathingStyles).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new breathingStyles(), BindingFlags.DoNotWrapExceptions, null, null, null);
