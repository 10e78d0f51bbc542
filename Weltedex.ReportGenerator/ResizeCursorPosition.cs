/*
 * Enumerates nine resize positions: NotSet, four edges and four corners.
 */
namespace Weltedex.ReportGenerator
{
    public enum ResizeCursorPosition
    {
        /// <summary>
        /// Being first, NotSet has value zero and is the default.
        /// </summary>
        NotSet,    
        Left,
        Top,
        Right,
        Bottom,
        LeftTop,
        RightTop,
        LeftBottom,
        RightBottom

    }
}
