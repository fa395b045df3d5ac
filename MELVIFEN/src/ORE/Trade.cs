/*
 * Models one Trade element for XmlSerializer: a TradeType and an id attribute, an Envelope,
 * optional TradeActions, and one property per product data section, from swap legs through
 * commodity options. The class only holds data and checks nothing, so any number of product
 * sections may be set at once, whatever TradeType says. On write, null reference properties are
 * left out, and child elements follow the declaration order of the properties.
 */
using System.Xml.Serialization;

namespace ORE {
    /// <summary>
    /// IsNullable=true lets a null Trade at the root be written as an element with xsi:nil="true".
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Trade", Namespace="", IsNullable=true)]
    public class Trade {
        private oreTradeType tradeTypeField;
        private envelope envelopeField;
        private tradeAction[] tradeActionsField;
        /// <summary>
        /// Holds the leg elements of a swap. The SwapData property wraps them in a SwapData
        /// element.
        /// </summary>
        private legData[] swapDataField;
        private swaptionData swaptionDataField;
        private forwardRateAgreementData forwardRateAgreementDataField;
        private fxForwardData fxForwardDataField;
        private fxOptionData fxOptionDataField;
        private fxSwapData fxSwapDataField;
        private capFloorData capFloorDataField;
        private equityOptionData equityOptionDataField;
        private equityForwardData equityForwardDataField;
        private commodityForwardData commodityForwardDataField;
        private bondData bondDataField;
        private creditDefaultSwapData creditDefaultSwapDataField;
        private commodityOptionData commodityOptionDataField;
        private string idField;
        public oreTradeType TradeType {
            get {
                return this.tradeTypeField;
            }
            set {
                this.tradeTypeField = value;
            }
        }

        /// <summary>
        /// Carries the counterparty, netting set, portfolio ids and free-form extra fields for this
        /// trade.
        /// </summary>
        public envelope Envelope {
            get {
                return this.envelopeField;
            }
            set {
                this.envelopeField = value;
            }
        }

        /// <summary>
        /// Serialized as a TradeActions element that wraps one TradeAction element per entry. With
        /// IsNullable=false, a null entry is not written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("TradeAction", IsNullable=false)]
        public tradeAction[] TradeActions {
            get {
                return this.tradeActionsField;
            }
            set {
                this.tradeActionsField = value;
            }
        }

        /// <summary>
        /// Example: two entries give a SwapData element with two LegData children. A null array
        /// leaves SwapData out entirely.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("LegData", IsNullable=false)]
        public legData[] SwapData {
            get {
                return this.swapDataField;
            }
            set {
                this.swapDataField = value;
            }
        }

        /// <summary>
        /// Each product section from here on is an independent optional child element, and leaving
        /// one null keeps it out of the written XML.
        /// </summary>
        public swaptionData SwaptionData {
            get {
                return this.swaptionDataField;
            }
            set {
                this.swaptionDataField = value;
            }
        }

        public forwardRateAgreementData ForwardRateAgreementData {
            get {
                return this.forwardRateAgreementDataField;
            }
            set {
                this.forwardRateAgreementDataField = value;
            }
        }

        public fxForwardData FxForwardData {
            get {
                return this.fxForwardDataField;
            }
            set {
                this.fxForwardDataField = value;
            }
        }

        public fxOptionData FxOptionData {
            get {
                return this.fxOptionDataField;
            }
            set {
                this.fxOptionDataField = value;
            }
        }

        public fxSwapData FxSwapData {
            get {
                return this.fxSwapDataField;
            }
            set {
                this.fxSwapDataField = value;
            }
        }

        public capFloorData CapFloorData {
            get {
                return this.capFloorDataField;
            }
            set {
                this.capFloorDataField = value;
            }
        }

        public equityOptionData EquityOptionData {
            get {
                return this.equityOptionDataField;
            }
            set {
                this.equityOptionDataField = value;
            }
        }

        public equityForwardData EquityForwardData {
            get {
                return this.equityForwardDataField;
            }
            set {
                this.equityForwardDataField = value;
            }
        }

        public commodityForwardData CommodityForwardData {
            get {
                return this.commodityForwardDataField;
            }
            set {
                this.commodityForwardDataField = value;
            }
        }

        public bondData BondData {
            get {
                return this.bondDataField;
            }
            set {
                this.bondDataField = value;
            }
        }

        public creditDefaultSwapData CreditDefaultSwapData {
            get {
                return this.creditDefaultSwapDataField;
            }
            set {
                this.creditDefaultSwapDataField = value;
            }
        }

        public commodityOptionData CommodityOptionData {
            get {
                return this.commodityOptionDataField;
            }
            set {
                this.commodityOptionDataField = value;
            }
        }

        /// <summary>
        /// Written as an id attribute on the Trade element rather than as a child. A null id leaves
        /// the attribute off.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
