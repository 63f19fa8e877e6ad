using System;

namespace Patagames.Ocr.Enums
{
    /// <summary>
    /// This enum defines different types of blocks.
    /// </summary>
    public enum PolyBlockType
    {
        /// <summary>
        /// Type is not yet known. Keep as the first element.
        /// </summary>
        PT_UNKNOWN = 0,
        /// <summary>
        /// Text that lives inside a column.
        /// </summary>
        PT_FLOWING_TEXT = 1,
        /// <summary>
        /// Text that spans more than one column.
        /// </summary>
        PT_HEADING_TEXT = 2,
        /// <summary>
        /// Text that is in a cross-column pull-out region.
        /// </summary>
        PT_PULLOUT_TEXT = 3,
        /// <summary>
        /// Partition belonging to an equation region.
        /// </summary>
        PT_EQUATION = 4,
        /// <summary>
        /// Partition has been recognized as an inline equation.
        /// </summary>
        PT_INLINE_EQUATION = 5,
        /// <summary>
        /// Partition belonging to a table region.
        /// </summary>
        PT_TABLE = 6,
        /// <summary>
        /// Text-line runs vertically.
        /// </summary>
        PT_VERTICAL_TEXT = 7,
        /// <summary>
        /// Text that belongs to an image.
        /// </summary>
        PT_CAPTION_TEXT = 8,
        /// <summary>
        /// Image that lives inside a column.
        /// </summary>
        PT_FLOWING_IMAGE = 9,
        /// <summary>
        /// Image that spans more than one column.
        /// </summary>
        PT_HEADING_IMAGE = 10,
        /// <summary>
        /// Image that is in a cross-column pull-out region.
        /// </summary>
        PT_PULLOUT_IMAGE = 11,
        /// <summary>
        /// Horizontal Line.
        /// </summary>
        PT_HORZ_LINE = 12,
        /// <summary>
        /// Vertical Line.
        /// </summary>
        PT_VERT_LINE = 13,
        /// <summary>
        /// Noise.
        /// </summary>
        PT_NOISE = 14
    }
}
