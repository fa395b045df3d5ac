using System.Reflection;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A macro of a window, written from a recording (CodeRecording): its name in the window's Macros menu and its
/// C# code, saved with the window. Run, its code does again in the running program what was recorded.
/// </summary>
public sealed class MacroViewModel : JobViewModel
{
    /// <summary>
    /// A macro of the given window: a child of it that is hidden, not shown as a panel.
    /// </summary>
    public MacroViewModel(ContainerViewModel parent) : base(parent) => IsHidden = true;

    /// <inheritdoc/>
    [SerializeIf(eSerializationCondition.Always)]
    public override string Name { get; set; } = string.Empty;

    /// <summary>
    /// The C# code of the macro.
    /// </summary>
    [SerializeIf(eSerializationCondition.Always)]
    public string Code { get; set; } = string.Empty;

    /// <summary>
    /// Runs the code as a C# script, with the program's assemblies referenced and their namespaces imported.
    /// </summary>
    public override AsyncRelayCommand ExecuteCommand => _ExecuteCommand ??= CreateCommand(() => CSharpScript.RunAsync(Code, Options.Value).GetAwaiter().GetResult());
    private AsyncRelayCommand? _ExecuteCommand;

    static readonly Lazy<ScriptOptions> Options = new(() =>
    {
        Assembly[] program = [typeof(MacroViewModel).Assembly, typeof(Env).Assembly, typeof(IGUI).Assembly, typeof(DevExpress.Data.Filtering.CriteriaOperator).Assembly];
        var namespaces = program.SelectMany(a => a.GetExportedTypes()).Select(t => t.Namespace).OfType<string>().Append("System").Distinct();
        return ScriptOptions.Default.WithReferences(program).WithImports(namespaces);
    });
}
