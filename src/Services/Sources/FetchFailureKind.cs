/*
 * Reasons a fetch can fail, each shown to the user through its own message.
 */
namespace Muralis.Services.Sources;

public enum FetchFailureKind
{
    Timeout,
    Network,
    Http,
    NoResults,
    UnexpectedResponse,
    InvalidImage,
}
