/*
 * Shared shape, drawing-tool, image-box, direction and effect choices, plus two structs laid out
 * in field order for native interop. Enum members take consecutive values from zero in declaration
 * order, so any stored or cast values depend on that order.
 */
using System;
using System.Resources;
using System.ComponentModel.Design;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms.VisualStyles;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;

namespace Logodesignfinal
{
    public enum ShapeType
    {
        Rectangle,
        Triangle,
        RoundedRectangle,
        Diamond,
        Ellipse,
        TriangleUp,
        TriangleDown,
        TriangleLeft,
        TriangleRight,
        BallonNE,
        BallonNW,
        BallonSW,
        BallonSE,
        CustomPolygon,
        CustomPie,
        Arc,
        Star
    }

    public enum ShapeType1
    {
        Rectangle,
        Ellipse,
        RoundedRectangle
    }

    public enum BevelStyle
    {
        Lowered,
        Raised,
        Flat
    }

    public enum watermode
    {
        top,
        down,
        diaognalup,
        diaognaldown,
        center
    }

    public enum Direction
    {
        Clockwise,
        AntiClockwise
    }

    /// <summary>
    /// Sequential layout keeps these fields in this order in memory, matching the Win32 ICONINFO
    /// structure: icon flag, hotspot coordinates, then the mask and color bitmap handles.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct IconInfo
    {
        public bool fIcon;
        public int xHotspot;
        public int yHotspot;
        public IntPtr hbmMask;
        public IntPtr hbmColor;
    }

    public enum ImageBoxBorderStyle
    {
        None,
        FixedSingle,
        FixedSingleDropShadow
    }

    public enum ImageBoxSelectionMode
    {
        None,
        Rectangle
    }

    public enum ImageBoxGridDisplayMode
    {
        None,
        Client,
        Image
    }

    public enum ImageBoxGridScale
    {
        Small,
        Medium,
        Large
    }

    public enum Orientation
    {
        Circle,
        Arc,
        Rotate
    }

    public enum updation
    {
        Rotate,
        UseGradient,
        Outlineneed,
        blured,
        DrawShadow,
        frame,
        rotatevertical,
        Bevel,
        rotatehorizontal
    }

    /// <summary>
    /// Same members as Direction, but a separate type, so converting between the two needs an
    /// explicit cast.
    /// </summary>
    public enum Directiond
    {
        Clockwise,
        AntiClockwise
    }

    public enum linetype
    {
        diagonaldown,
        vertical,
        horrizontal,
        diagonalup
    }

    /// <summary>
    /// Sequential layout keeps width cx before height cy, the order of the Win32 SIZE structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SIZE
    {
        public int cx;
        public int cy;
    }

    public enum DrawToolType
    {
        Pointer,
        Rectangle,
        Ellipse,
        Line,
        Polygon,
        /// <summary>
        /// Placed last, this member's value, 5, equals the count of tools before it, Pointer
        /// through Polygon.
        /// </summary>
        NumberOfDrawTools
    }
}
