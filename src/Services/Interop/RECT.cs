/*
 * Win32 RECT, marshalled in declared field order as left, top, right and bottom edges.
 */
using System.Runtime.InteropServices;

namespace Muralis.Services.Interop;

[StructLayout(LayoutKind.Sequential)]
public struct RECT
{
    public int Left;
    public int Top;
    public int Right;
    public int Bottom;
}
