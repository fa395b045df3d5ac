using System;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Denotes a parametric command, i.e. requiring passing a parameter to run
/// </summary>
public interface IParametricCommandWithParam
{
    /// <summary>
    /// Describe the parameter type expected to run successfully the command
    /// </summary>
    Type ParamType { get; }
}
