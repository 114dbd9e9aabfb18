namespace Muralis.Services.Sources;

/// <summary>
/// Why a fetch failed; <see cref="HttpStatus"/> is the response's status code where there was one.
/// </summary>
public sealed record FetchFailure(FetchFailureKind Kind, int? HttpStatus = null);
