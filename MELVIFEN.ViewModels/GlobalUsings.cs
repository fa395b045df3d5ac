// The namespaces that the view models' files use without a using: the first commit has none of its own.
global using System.Collections.Immutable;
global using System.Numerics;
global using System.Diagnostics.CodeAnalysis;
global using System.Runtime.CompilerServices;
global using MELVIFEN.Data;
global using RegexPatternAttribute = JetBrains.Annotations.RegexPatternAttribute;
// The resource texts, under the name the enums' [Description] keys take them from.
global using LocalizationService = MELVIFEN.Data.Properties.Resources;
// The same texts, under the name the SDR screens' attributes take them from.
global using Strings = MELVIFEN.Data.Properties.Resources;
