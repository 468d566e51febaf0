/*
 * Runs the plugin's private Awake on a new instance, letting its exceptions surface unwrapped.
 */
#:project ../src/BreathingStyles.csproj
using System.Reflection;

typeof(breathingStyles).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new breathingStyles(), BindingFlags.DoNotWrapExceptions, null, null, null);
