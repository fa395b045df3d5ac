using System;

namespace IXLATRA.Tools
{
    public class RowIndicatorConverter:Converters.UniversalConverter<int,string>
    {
        public RowIndicatorConverter()
        {
            // Indices 0 and up show one-based (0 shows as 1); negative indices show empty text.
            Converter = i => i >= 0 ? (i + 1).ToString() : "";
        }
    }
}
