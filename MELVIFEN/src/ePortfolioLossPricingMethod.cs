using System.ComponentModel;

namespace MELVIFEN
{
    /// <summary>
    /// several methods for basket loss (basket of CDS)
    /// </summary>
    [HasDescription]
    public enum ePortfolioLossPricingMethod
    {
        /// <summary>
        /// large homogenous portfolio
        /// </summary>
        [Description("LHP")] LHP,
        /// <summary>
        /// support one factor and idiosyncrasic factor, better for baskets of CDS and less impacted by non homogenous portfolios
        /// </summary>
        Binomial,
        /// <summary>
        /// exact calculation, not working for large baskets and more than 4 products to start with
        /// </summary>
        Exact
    }
}
