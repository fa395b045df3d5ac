// The namespaces that the program's files use without a using: the first commit has none of its own.
global using System.Collections.Immutable;
global using System.Numerics;
global using System.Diagnostics.CodeAnalysis;
global using System.Runtime.CompilerServices;
global using MELVIFEN.Data;
global using System.Collections.Frozen;
