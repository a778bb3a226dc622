// Stand-in replacement of the Small Basic runtime library: only the members that
// src/_SmallBasicProgram.cs calls, written from those calls.
namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Reads Small Basic arrays.
    /// </summary>
    public static class Array
    {
        /// <summary>
        /// How many indexes the array holds.
        /// </summary>
        public static Primitive GetItemCount(Primitive array) => array.ItemCount;
    }
}
