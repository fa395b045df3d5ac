using System;
using System.Runtime.InteropServices.JavaScript;

namespace MELVIFEN.ViewModels
{
    /// <summary>
    /// Describes a view model with several possible measures for output (cells) in a given table
    /// </summary>
    /// <typeparam name="T">The enum describing the possible measures for the input type of view model.</typeparam>
    public interface IHasSeveralMeasures<T> : IHasSeveralMeasures where T : Enum
    {
        /// <summary>
        /// Property to set and describe the measure output cell type for a view model. This property is
        /// supposed to be TwoWays binded in a HTML page, so that the user can specify this measure
        /// </summary>
        BindableObject<T> OutputType { get; }

        /// <summary>
        /// Returns the format of the output cell based on the output type
        /// </summary>
        /// <param name="type">An element of the <typeparamref name="T"/> enum describing the output type</param>
        eFormat GetFormat(T type);

        /// <summary>
        /// Return the measure of output type (cell) for the specific input type (a row in a given data set, or a
        /// node in a tree) in a given market and pricing parameters.
        /// </summary>
        /// <param name="measure">The required measure (an element of the <typeparamref name="T"/> denting the output type</param>
        /// <param name="row">The row describing the input of the view model, e.g. the row of the data set defining a credit curve</param>
        /// <param name="column">The name of the input field selected by the user or by the software to apply the shock</param>
        /// <param name="market">The market</param>
        /// <param name="pricingParams">The pricing parameters</param>
        /// <param name="param">some additional params required to price. Can be <c>null</c>
        /// For instance a sliding <see cref="Date"/> for equity-smile sliding-date based P&L explanation
        /// </param>
        double CalculateCell(T measure, object? row, string? column, Market market, PricingParams pricingParams, object? param);
    }

    /// <summary>
    /// A view model whose cells show one of several measures, whatever their enum.
    /// </summary>
    public interface IHasSeveralMeasures
    {
    }
}
