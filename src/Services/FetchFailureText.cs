using Muralis.Resources;
using Muralis.Services.Sources;

namespace Muralis.Services;

/// <summary>
/// Renders a <see cref="FetchFailure"/> as the short phrase shown to the user — a sentence about
/// *why* it failed.
/// </summary>
public static class FetchFailureText
{
    /// <summary>
    /// An Http failure without a status code falls through to the generic message, as does any kind
    /// not listed here.
    /// </summary>
    public static string Describe(FetchFailure failure) => failure.Kind switch
    {
        FetchFailureKind.Timeout => Strings.FetchFailure_Timeout,
        FetchFailureKind.Network => Strings.FetchFailure_Network,
        FetchFailureKind.Http when failure.HttpStatus is { } status => string.Format(Strings.FetchFailure_HttpFormat, status),
        FetchFailureKind.NoResults => Strings.FetchFailure_NoResults,
        FetchFailureKind.UnexpectedResponse => Strings.FetchFailure_UnexpectedResponse,
        FetchFailureKind.InvalidImage => Strings.FetchFailure_InvalidImage,
        _ => Strings.FetchFailure_Other,
    };
}
