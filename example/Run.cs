#:project ../src/APSB.csproj
// Does BepInEx's part: creates the plugin, calls its Awake, then prints what OtherLoader queued.
using System.Reflection;
using SymeVex.APSB;

typeof(APSBPlugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(new APSBPlugin(), null);
foreach (string queued in OtherLoader.OtherLoader.Queued)
    Console.WriteLine(queued);
