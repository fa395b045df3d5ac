namespace MELVIFEN.Thinkfolio {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum AccBasisSimpleType {
        
        /// <remarks/>
        A360,
        
        /// <remarks/>
        A365F,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("30/360")]
        Item30360,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("30E")]
        Item30E,
        
        /// <remarks/>
        ACT,
        
        /// <remarks/>
        ACT29,
        
        /// <remarks/>
        D360,
        
        /// <remarks/>
        D365,
        
        /// <remarks/>
        COUP,
        
        /// <remarks/>
        PRICE,
        
        /// <remarks/>
        PERF,
        
        /// <remarks/>
        D360PR,
        
        /// <remarks/>
        D365PR,
        
        /// <remarks/>
        EXC29,
        
        /// <remarks/>
        END29,
        
        /// <remarks/>
        DPRICE,
        
        /// <remarks/>
        BEG29,
        
        /// <remarks/>
        BUS252,
        
        /// <remarks/>
        JGB,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum AmortType {
        
        /// <remarks/>
        FAMT,
        
        /// <remarks/>
        ANTY,
        
        /// <remarks/>
        FEND,
        
        /// <remarks/>
        CUST,
        
        /// <remarks/>
        VAR,
        
        /// <remarks/>
        PER,
        
        /// <remarks/>
        VAMT,
        
        /// <remarks/>
        POOL,
        
        /// <remarks/>
        SRED,
        
        /// <remarks/>
        LOAN,
        
        /// <remarks/>
        MIX,
        
        /// <remarks/>
        FRP,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum AssetLegTypeSimpleType {
        
        /// <remarks/>
        PAY,
        
        /// <remarks/>
        RECEIVE,
        
        /// <remarks/>
        EQUITY,
        
        /// <remarks/>
        BOND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum AssignmentTypeSimpleType {
        
        /// <remarks/>
        OURS,
        
        /// <remarks/>
        THEIRS,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum AverageCompoundSimpleType {
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        Y,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum AverageMethodSimpleType {
        
        /// <remarks/>
        ARITH,
        
        /// <remarks/>
        GEOM,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum AverageTypeSimpleType {
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        S,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum BarrierTypeSimpleType {
        
        /// <remarks/>
        UP,
        
        /// <remarks/>
        DOWN,
        
        /// <remarks/>
        UP_IN,
        
        /// <remarks/>
        UP_OUT,
        
        /// <remarks/>
        DOWN_IN,
        
        /// <remarks/>
        DOWN_OUT,
        
        /// <remarks/>
        KNOCKIN,
        
        /// <remarks/>
        KNOCKOUT,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum BuyOrSellSimpleType {
        
        /// <remarks/>
        BUY,
        
        /// <remarks/>
        SELL,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum ClearingHouseModelType {
        
        /// <remarks/>
        FCM,
        
        /// <remarks/>
        ISDA,
        
        /// <remarks/>
        SCM,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum ClearingHouseType {
        
        /// <remarks/>
        ICE,
        
        /// <remarks/>
        CME,
        
        /// <remarks/>
        EUREX,
        
        /// <remarks/>
        LCH,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum CompModeType {
        
        /// <remarks/>
        INC,
        
        /// <remarks/>
        EXC,
        
        /// <remarks/>
        CFT,
        
        /// <remarks/>
        FWD,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum DelivAmountType {
        
        /// <remarks/>
        INCACCR,
        
        /// <remarks/>
        EXCACCR,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum DivPayType {
        
        /// <remarks/>
        GAP,
        
        /// <remarks/>
        NEAR,
        
        /// <remarks/>
        MAT,
        
        /// <remarks/>
        NOP,
        
        /// <remarks/>
        ACCR,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum DoubleBarrierTypeSimpleType {
        
        /// <remarks/>
        KNOCKIN,
        
        /// <remarks/>
        KNOCKOUT,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum EventRuleType {
        
        /// <remarks/>
        MF,
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        MP,
        
        /// <remarks/>
        P,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum FeeTypeSimpleType {
        
        /// <remarks/>
        FEE,
        
        /// <remarks/>
        PREMIUM,
        
        /// <remarks/>
        COL,
        
        /// <remarks/>
        BSF,
        
        /// <remarks/>
        DVA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum FixFloatSimpleType {
        
        /// <remarks/>
        FIX,
        
        /// <remarks/>
        FLO,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum FrequencyType {
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        Q,
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        Z,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum GapDateRollType {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum IntRuleType {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        M,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum NotExchgType {
        
        /// <remarks/>
        START,
        
        /// <remarks/>
        END,
        
        /// <remarks/>
        BOTH,
        
        /// <remarks/>
        NEITHER,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum OptionPayerOrReceiveSimpleType {
        
        /// <remarks/>
        Payer,
        
        /// <remarks/>
        Receiver,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum OptionStyleType {
        
        /// <remarks/>
        AMER,
        
        /// <remarks/>
        EURO,
        
        /// <remarks/>
        BERM,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum OptionTypeSimpleType {
        
        /// <remarks/>
        VANIL,
        
        /// <remarks/>
        SBARR,
        
        /// <remarks/>
        DBARR,
        
        /// <remarks/>
        STOUCH,
        
        /// <remarks/>
        DTOUCH,
        
        /// <remarks/>
        DIGITAL,
        
        /// <remarks/>
        DIGIT_DBARR,
        
        /// <remarks/>
        DIGIT_SBARR,
        
        /// <remarks/>
        EURO_BARR,
        
        /// <remarks/>
        ASIAN_PRICE,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum PrincipalType {
        
        /// <remarks/>
        VAR,
        
        /// <remarks/>
        FIX,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum ProductGroupSimpleType {
        
        /// <remarks/>
        SWAP,
        
        /// <remarks/>
        FXOOPTION,
        
        /// <remarks/>
        CREDIT,
        
        /// <remarks/>
        SWAPTION,
        
        /// <remarks/>
        IRG,
        
        /// <remarks/>
        EXOTIC,
        
        /// <remarks/>
        EQOPT,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum ProductTypeSimpleType {
        
        /// <remarks/>
        IRS,
        
        /// <remarks/>
        IRS_CCP,
        
        /// <remarks/>
        CDS_SN,
        
        /// <remarks/>
        CDS_SN_CCP,
        
        /// <remarks/>
        CDS_IX,
        
        /// <remarks/>
        CDS_IX_CCP,
        
        /// <remarks/>
        CDS_AB,
        
        /// <remarks/>
        CAP,
        
        /// <remarks/>
        FLOOR,
        
        /// <remarks/>
        FXO,
        
        /// <remarks/>
        FXOBAR,
        
        /// <remarks/>
        FXODIG,
        
        /// <remarks/>
        SWO,
        
        /// <remarks/>
        IXO,
        
        /// <remarks/>
        ISO,
        
        /// <remarks/>
        IXO_ASIAN,
        
        /// <remarks/>
        RPI,
        
        /// <remarks/>
        LPI,
        
        /// <remarks/>
        CPI,
        
        /// <remarks/>
        ZCS,
        
        /// <remarks/>
        ZCS_CCP,
        
        /// <remarks/>
        EQS,
        
        /// <remarks/>
        EQBS,
        
        /// <remarks/>
        CFD,
        
        /// <remarks/>
        EQIX,
        
        /// <remarks/>
        PPARNOM,
        
        /// <remarks/>
        PRCDNOM,
        
        /// <remarks/>
        PRCDIL,
        
        /// <remarks/>
        PPARIL,
        
        /// <remarks/>
        SWO_CDX,
        
        /// <remarks/>
        COMS_SN,
        
        /// <remarks/>
        COMS_IX,
        
        /// <remarks/>
        COMS_IXER,
        
        /// <remarks/>
        BASIS,
        
        /// <remarks/>
        CCSW,
        
        /// <remarks/>
        RRS,
        
        /// <remarks/>
        TRS_IL,
        
        /// <remarks/>
        TRS_NOM,
        
        /// <remarks/>
        CBS,
        
        /// <remarks/>
        VARS,
        
        /// <remarks/>
        IPBS,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum ProtectionType {
        
        /// <remarks/>
        BUY,
        
        /// <remarks/>
        SELL,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum PutOrCallSimpleType {
        
        /// <remarks/>
        PUT,
        
        /// <remarks/>
        CALL,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum RebateTypeSimpleType {
        
        /// <remarks/>
        INST,
        
        /// <remarks/>
        EXPR,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum RestructType {
        
        /// <remarks/>
        NORESTR,
        
        /// <remarks/>
        MODRESTR,
        
        /// <remarks/>
        MODMODREST,
        
        /// <remarks/>
        RESTRUCT,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum RuleType {
        
        /// <remarks/>
        MF,
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        MP,
        
        /// <remarks/>
        P,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum SettleMethodType {
        
        /// <remarks/>
        CASH,
        
        /// <remarks/>
        PHYS,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum StubInterpSimpleType {
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum StubTypeSimpleType {
        
        /// <remarks/>
        SS,
        
        /// <remarks/>
        SE,
        
        /// <remarks/>
        LS,
        
        /// <remarks/>
        LE,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum TimingType {
        
        /// <remarks/>
        ADV,
        
        /// <remarks/>
        ARR,
        
        /// <remarks/>
        BOTH,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum TouchTypeSimpleType {
        
        /// <remarks/>
        NOTOUCH,
        
        /// <remarks/>
        ONETOUCH,
        
        /// <remarks/>
        INSTOUCH,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum TradeEventSimpleType {
        
        /// <remarks/>
        NEW,
        
        /// <remarks/>
        AMEND,
        
        /// <remarks/>
        CANCEL,
        
        /// <remarks/>
        PARTTERM,
        
        /// <remarks/>
        PARTTERMAMEND,
        
        /// <remarks/>
        PARTTERMCANCEL,
        
        /// <remarks/>
        FULLTERM,
        
        /// <remarks/>
        FULLTERMAMEND,
        
        /// <remarks/>
        FULLTERMCANCEL,
        
        /// <remarks/>
        NOVATION,
        
        /// <remarks/>
        NOVATIONAMEND,
        
        /// <remarks/>
        NOVATIONCANCEL,
        
        /// <remarks/>
        EXPIRY,
        
        /// <remarks/>
        EXERCISE,
        
        /// <remarks/>
        PARTUNWIND,
        
        /// <remarks/>
        FULLUNWIND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_ActionType {
        
        /// <remarks/>
        NEWM,
        
        /// <remarks/>
        CANC,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_AllocRefidtype {
        
        /// <remarks/>
        Alloc,
        
        /// <remarks/>
        Related,
        
        /// <remarks/>
        Alternate1,
        
        /// <remarks/>
        Alternate2,
        
        /// <remarks/>
        Alternate3,
        
        /// <remarks/>
        Alternate4,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_AssetClass {
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        UNIT,
        
        /// <remarks/>
        MF,
        
        /// <remarks/>
        STIF,
        
        /// <remarks/>
        FX,
        
        /// <remarks/>
        FFX,
        
        /// <remarks/>
        NDF,
        
        /// <remarks/>
        FXSW,
        
        /// <remarks/>
        FFXSW,
        
        /// <remarks/>
        CP,
        
        /// <remarks/>
        CD,
        
        /// <remarks/>
        CALL,
        
        /// <remarks/>
        FD,
        
        /// <remarks/>
        REPO,
        
        /// <remarks/>
        LTDPART,
        
        /// <remarks/>
        LPA,
        
        /// <remarks/>
        FUTURE,
        
        /// <remarks/>
        OPTION,
        
        /// <remarks/>
        OTCDERIV,
        
        /// <remarks/>
        BDREPO,
        
        /// <remarks/>
        BDREVREPO,
        
        /// <remarks/>
        EQREPO,
        
        /// <remarks/>
        EQREVREPO,
        
        /// <remarks/>
        CLN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MANUAL SETTLEMENT")]
        MANUALSETTLEMENT,
        
        /// <remarks/>
        ETF,
        
        /// <remarks/>
        ELN,
        
        /// <remarks/>
        PLN,
        
        /// <remarks/>
        FUND,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_Assetid {
        
        /// <remarks/>
        SEDOL,
        
        /// <remarks/>
        CUSIP,
        
        /// <remarks/>
        ISIN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("EXCH TICKER")]
        EXCHTICKER,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CLIENT INT ID")]
        CLIENTINTID,
        
        /// <remarks/>
        FMSECNR,
        
        /// <remarks/>
        GMICODE,
        
        /// <remarks/>
        GMITICKR,
        
        /// <remarks/>
        BLOOMBERG,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_Brokeridtype {
        
        /// <remarks/>
        BIC,
        
        /// <remarks/>
        LEI,
        
        /// <remarks/>
        ClientCode,
        
        /// <remarks/>
        Depository,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_Brokertype {
        
        /// <remarks/>
        Executing,
        
        /// <remarks/>
        Stepout,
        
        /// <remarks/>
        Clearing,
        
        /// <remarks/>
        Prime,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_ClientAcctCodetype {
        
        /// <remarks/>
        SAFE,
        
        /// <remarks/>
        LEI,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_Endofday {
        
        /// <remarks/>
        Yes,
        
        /// <remarks/>
        No,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_InsSplCommType {
        
        /// <remarks/>
        EXEC,
        
        /// <remarks/>
        BUND,
        
        /// <remarks/>
        SHAR,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_InstType {
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        FXSWAP,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        CD,
        
        /// <remarks/>
        CP,
        
        /// <remarks/>
        FD,
        
        /// <remarks/>
        CALL,
        
        /// <remarks/>
        ALTASSET,
        
        /// <remarks/>
        ETD,
        
        /// <remarks/>
        OTCDERIV,
        
        /// <remarks/>
        REPO,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_OTCPostTradeInd {
        
        /// <remarks/>
        BENC,
        
        /// <remarks/>
        ACTX,
        
        /// <remarks/>
        LRGS,
        
        /// <remarks/>
        ILQD,
        
        /// <remarks/>
        SIZE,
        
        /// <remarks/>
        CANC,
        
        /// <remarks/>
        AMND,
        
        /// <remarks/>
        SDIV,
        
        /// <remarks/>
        RPRI,
        
        /// <remarks/>
        DUPL,
        
        /// <remarks/>
        TNCP,
        
        /// <remarks/>
        TPAC,
        
        /// <remarks/>
        XFPH,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_OrderType {
        
        /// <remarks/>
        MARKET,
        
        /// <remarks/>
        LIMIT,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_Refidtype {
        
        /// <remarks/>
        Block,
        
        /// <remarks/>
        Related,
        
        /// <remarks/>
        Venue,
        
        /// <remarks/>
        Alternate1,
        
        /// <remarks/>
        Alternate2,
        
        /// <remarks/>
        Alternate3,
        
        /// <remarks/>
        Alternate4,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_Role {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        P,
        
        /// <remarks/>
        CUST,
        
        /// <remarks/>
        SAGE,
        
        /// <remarks/>
        SPRI,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_SpecialCommissionCode {
        
        /// <remarks/>
        EXEC,
        
        /// <remarks/>
        BUND,
        
        /// <remarks/>
        SHAR,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_StrategyCodeType {
        
        /// <remarks/>
        CD,
        
        /// <remarks/>
        XC1,
        
        /// <remarks/>
        CB,
        
        /// <remarks/>
        XB,
        
        /// <remarks/>
        CR,
        
        /// <remarks/>
        XR,
        
        /// <remarks/>
        CC,
        
        /// <remarks/>
        XC2,
        
        /// <remarks/>
        DIRT,
        
        /// <remarks/>
        CLEN,
        
        /// <remarks/>
        FW,
        
        /// <remarks/>
        HS,
        
        /// <remarks/>
        DMAT,
        
        /// <remarks/>
        DNMA,
        
        /// <remarks/>
        RPINT,
        
        /// <remarks/>
        RPRI,
        
        /// <remarks/>
        RPINTADD,
        
        /// <remarks/>
        RPRIADD,
        
        /// <remarks/>
        PARTPRI,
        
        /// <remarks/>
        PARTPINT,
        
        /// <remarks/>
        MULTRPINT,
        
        /// <remarks/>
        MATU,
        
        /// <remarks/>
        CADJ,
        
        /// <remarks/>
        CALL,
        
        /// <remarks/>
        RATE,
        
        /// <remarks/>
        ROLL,
        
        /// <remarks/>
        ROLP,
        
        /// <remarks/>
        TOPU,
        
        /// <remarks/>
        WTHD,
        
        /// <remarks/>
        DBV,
        
        /// <remarks/>
        PAIR,
        
        /// <remarks/>
        SUBSTITUTION,
        
        /// <remarks/>
        ROLLOVER,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RATE CHANGE")]
        RATECHANGE,
        
        /// <remarks/>
        UNIT,
        
        /// <remarks/>
        CASH,
        
        /// <remarks/>
        SWIFUNIT,
        
        /// <remarks/>
        SWIFCASH,
        
        /// <remarks/>
        SWITUNIT,
        
        /// <remarks/>
        SWITCASH,
        
        /// <remarks/>
        SPECULATION,
        
        /// <remarks/>
        HEDGE,
        
        /// <remarks/>
        SPCU,
        
        /// <remarks/>
        SPEX,
        
        /// <remarks/>
        EXERCISE,
        
        /// <remarks/>
        EXPIRE,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_TranSide {
        
        /// <remarks/>
        BUY,
        
        /// <remarks/>
        SELL,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_TransactionCode {
        
        /// <remarks/>
        TERM,
        
        /// <remarks/>
        OPEN,
        
        /// <remarks/>
        CLOSE,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_TransactionType {
        
        /// <remarks/>
        BUY,
        
        /// <remarks/>
        SELL,
        
        /// <remarks/>
        FX,
        
        /// <remarks/>
        FXSW,
        
        /// <remarks/>
        ROLL,
        
        /// <remarks/>
        DEPOSIT,
        
        /// <remarks/>
        LEND,
        
        /// <remarks/>
        ONCALL,
        
        /// <remarks/>
        OFFCALL,
        
        /// <remarks/>
        REPO,
        
        /// <remarks/>
        REVREPO,
        
        /// <remarks/>
        OTC,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_TrueorFalse {
        
        /// <remarks/>
        TRUE,
        
        /// <remarks/>
        FALSE,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_Version {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3.0.0.0")]
        Item3000,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum V_WaiverInd {
        
        /// <remarks/>
        RFPT,
        
        /// <remarks/>
        NLIQ,
        
        /// <remarks/>
        OILQ,
        
        /// <remarks/>
        PRIC,
        
        /// <remarks/>
        SIZE,
        
        /// <remarks/>
        ILQD,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum YorNType {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
}
