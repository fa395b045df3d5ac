/*
 * Debugger proxy for an ImmutableDataSet that shows its tables directly as root elements instead
 * of under a Tables node.
 */
namespace MELVIFEN;

using System.Collections.Immutable;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

[ExcludeFromCodeCoverage]
public class ImmutableDataSetDebugView(ImmutableDataSet ds)
{
    private readonly ImmutableDataSet _ds = ds;

    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    public ImmutableArray<ImmutableDataTable> Tables => _ds.Tables;
}
