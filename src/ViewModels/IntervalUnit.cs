/*
 * Lists interval units, with minutes as the zero value.
 */
namespace Muralis.ViewModels;

public enum IntervalUnit
{
    Minutes = 0,
    Seconds = 1,
}
