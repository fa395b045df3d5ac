// Stand-in for DevExpress WPF: the assemblies whose types saved layouts may name; the stand-in restores no layouts, so it only keeps the list.
using System.Reflection;

namespace DevExpress.Xpf.Core.Serialization;

public static class DeserializationSettings
{
    private static readonly List<Assembly> _trusted = new();

    private static bool _safe;

    public static void EnableSafeDeserialization() => _safe = true;

    public static void RegisterTrustedAssembly(Assembly assembly) => _trusted.Add(assembly);
}
