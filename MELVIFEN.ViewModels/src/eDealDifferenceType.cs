/*
 * Two kinds of deal difference: Envelope is 0 and Economic is 1.
 */
namespace MELVIFEN.ViewModels;

public enum eDealDifferenceType { Envelope, Economic }
