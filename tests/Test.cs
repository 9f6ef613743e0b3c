#:project ../src/APSB.csproj
// Awake, called as BepInEx calls it, must queue the apsb bundle beside the DLL with OtherLoader.
using System.Reflection;
using SymeVex.APSB;

typeof(APSBPlugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(new APSBPlugin(), null);
bool pass = OtherLoader.OtherLoader.Queued.Contains("SymeVex.APSB: " + Path.Combine(APSBPlugin.BasePath, "apsb"));
Console.WriteLine(pass ? "PASS" : "FAIL: queued " + string.Join(", ", OtherLoader.OtherLoader.Queued));
return pass ? 0 : 1;
