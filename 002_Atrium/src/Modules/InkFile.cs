/*
 * Describes a drawing by its width and height and a collection of straight line segments, each
 * given by 16-bit unsigned start and end coordinates.
 */
using MessagePack;
using System;
using System.Collections.Generic;

namespace Atrium.Modules
{
    public sealed class InkFile
    {
        public UInt16 Width { get; set; }
        public UInt16 Height { get; set; }
        public ICollection<InkLine> Lines { get; set; }
    }

    public struct InkLine
    {
        public UInt16 StartX { get; set; }

        public UInt16 StartY { get; set; }

        public UInt16 EndX { get; set; }

        public UInt16 EndY { get; set; }
    }
}
