namespace MELVIFEN
{
    /// <summary>
    /// the unfixed part of the flow (the fixed part is the spread). This information is used to define the convexity, the value of the flow and how it is fixed.
    /// </summary>
    public enum eRateType
    {
        /// <summary>
        /// for RFR, geometric compounding applied
        /// </summary>
        OIS,
        /// <summary>
        /// for IBORs
        /// </summary>
        IBOR, 
        /// <summary>
        /// for RFR, Term estimation
        /// </summary>
        TERM, 
        /// <summary>
        /// for IBORs and SOFR with the convexity
        /// </summary>
        CMS,
        /// <summary>
        /// for SOFR but considered as modified-Following Compounded in advance as recommended by Fed and on fixed-pay leg, we do not impose convexity on CMS flat rate
        /// </summary>
        CMSRFR,
        /// <summary>
        /// CMS on govvie
        /// </summary>
        CMT,
        Overnight,
        RATIO,
        SWAP,
        Standard
    }
}
