/*
 * Share extraordinary event outcomes for FpML XML. No member carries XmlEnum, so renaming any
 * member changes the text that is written and accepted.
 */
namespace FpML
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    public enum ShareExtraordinaryEventEnum
    {
        AlternativeObligation,

        CancellationAndPayment,

        OptionsExchange,

        CalculationAgent,

        ModifiedCalculationAgent,

        PartialCancellationAndPayment,

        Component,
    }
}
