namespace MELVIFEN.FIX
{
    /// <summary>
    /// SessionRejectReason (tag 373). Values 0 to 17 are contiguous; Other is 99.
    /// </summary>
    public enum eSessionRejectReason : int
    {
        InvalidTagNumber = 0,
        RequiredTagMissing = 1,
        TagNotDefinedForThisMessageType = 2,
        UndefinedTag = 3,
        TagSpecifiedWithoutAValue = 4,
        ValueIsIncorrect = 5,
        IncorrectDataFormatForValue = 6,
        DecryptionProblem = 7,
        SignatureProblem = 8,
        CompIDProblem = 9,
        SendingTimeAccuracyProblem = 10,
        InvalidMsgType = 11,
        XMLValidationError = 12,
        TagAppearsMoreThanOnce = 13,
        TagSpecifiedOutOfRequiredOrder = 14,
        RepeatingGroupFieldsOutOfOrder = 15,
        IncorrectNumInGroupCountForRepeatingGroup = 16,
        NonDataValueIncludesFieldDelimiter = 17,
        Other = 99,
    }
}
