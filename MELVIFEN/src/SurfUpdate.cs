/*
 * Parses one text record split by control-character separators into a header, holding the frame
 * type and record name, and field entries mapped by numeric id, with Bid and Ask read from fids 22
 * and 25.
 */
using System.Collections.Frozen;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace MELVIFEN;

[Immutable]
public sealed class SurfUpdate
{
    public const char FILE_SEPARATOR = '\u001C';
    public const char UNIT_SEPARATOR = '\u001F';
    public const char GROUP_SEPARATOR = '\u001D';
    public const char RECORD_SEPARATOR = '\u001E';

    public string RecordName { get; } = string.Empty;
    public string? Time => TryGetFid(5);
    public string? Date => TryGetFid(17);
    public decimal? Bid { get; }
    public decimal? Ask { get; }
    public eSurfFrameType FrameType { get; }
    private readonly FrozenDictionary<int, string> _fids = FrozenDictionary<int, string>.Empty;

    public SurfUpdate(string input)
    {
        // Input that is null or shorter than 8 characters is rejected; the parts after the header
        // are field entries split on the record separator.
        if (input is null || input.Length < 8)
        {
            throw new ArgumentException("This is not a record");
        }

        string[] recordContent = input.Split(RECORD_SEPARATOR);
        string[] headerContent = recordContent[0].Split(UNIT_SEPARATOR);

        // Parsed as a decimal integer, so header "340" matches 0x154 and gives IMAGE; an unlisted
        // value leaves FrameType at the enum's default.
        int value = int.Parse(headerContent[0]);

        switch (value)
        {
            case 0x154:
                FrameType = eSurfFrameType.IMAGE;
                break;
            case 0x13E:
                FrameType = eSurfFrameType.VERIFY;
                break;
            case 0x13C:
                FrameType = eSurfFrameType.PARTIAL;
                break;
            case 0x197:
                FrameType = eSurfFrameType.STATUS;
                break;
        }

        // STATUS frames stop here with an empty RecordName and no fids.
        if (FrameType == eSurfFrameType.STATUS)
        {
            return;
        }

        // The name is the second part of the header's second unit, split on the group separator.
        RecordName = headerContent[1].Split(GROUP_SEPARATOR)[1];

        Dictionary<int, string> tempFids = [];
        for (int i = 1; i < recordContent.Length; i++)
        {
            string[] fieldContent = recordContent[i].Split(UNIT_SEPARATOR);
            // Only entries of exactly an id and a value are kept; trailing file separators are
            // trimmed, and a repeated id keeps the last value.
            if (fieldContent.Length == 2)
            {
                tempFids[int.Parse(fieldContent[0])] = fieldContent[1].TrimEnd(FILE_SEPARATOR);
            }
        }
        _fids = tempFids.Freeze();

        string valueAsStr = TryGetFid(22)!;
        // An empty or "-" price leaves Bid null; other values parse with the invariant culture, so
        // "1.25" reads the same in any locale.
        if (!string.IsNullOrEmpty(valueAsStr) && valueAsStr != "-")
        {
            Bid = decimal.Parse(valueAsStr, CultureInfo.InvariantCulture);
        }

        valueAsStr = TryGetFid(25)!;
        if (!string.IsNullOrEmpty(valueAsStr) && valueAsStr != "-")
        {
            Ask = decimal.Parse(valueAsStr, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Returns null for an id absent from the record.
    /// </summary>
    public string? TryGetFid(int code)
    {
        if (_fids.TryGetValue(code, out string? txt))
            return txt;
        return null;
    }
}
