/*
 * Enumerates dome phases: idle, open or close requested, and per-shutter opening or closing.
 */
namespace LanreTra
{
    public enum DomeAction
    {
        NoAction,

        OpenRequested,
        OpeningFirstShutter,
        OpeningSecondShutter,

        CloseRequested,
        ClosingFirstShutter,
        ClosingSecondShutter,
    }
}
