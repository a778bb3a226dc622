// Stand-in replacement of the Small Basic runtime library: only the members that
// src/_SmallBasicProgram.cs calls, written from those calls.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// The one value of a Small Basic program: a text, a number held as its text, or an array
    /// from index to value. The default value is the empty text and an empty array.
    /// </summary>
    public struct Primitive
    {
        private readonly string text;

        private readonly Dictionary<string, Primitive> items;

        private Primitive(string text, Dictionary<string, Primitive> items)
        {
            this.text = text;
            this.items = items;
        }

        /// <summary>
        /// How many indexes the array holds.
        /// </summary>
        internal int ItemCount => items == null ? 0 : items.Count;

        public static implicit operator Primitive(string value) => new Primitive(value, null);

        public static implicit operator Primitive(int value) => FromNumber(value);

        public static implicit operator Primitive(bool value) => new Primitive(value ? "True" : "False", null);

        /// <summary>
        /// The numeric sum when both sides are numbers, else the two texts joined.
        /// </summary>
        public static Primitive operator +(Primitive left, Primitive right)
        {
            if (left.TryGetNumber(out decimal a) && right.TryGetNumber(out decimal b))
            {
                return FromNumber(a + b);
            }
            return new Primitive(left.ToString() + right.ToString(), null);
        }

        public static Primitive operator /(Primitive left, Primitive right) => FromNumber(left.Number / right.Number);

        public static Primitive operator <(Primitive left, Primitive right) => left.Number < right.Number;

        public static Primitive operator >(Primitive left, Primitive right) => left.Number > right.Number;

        public static Primitive operator <=(Primitive left, Primitive right) => left.Number <= right.Number;

        public static Primitive operator >=(Primitive left, Primitive right) => left.Number >= right.Number;

        /// <summary>
        /// True for a true value, false for any other.
        /// </summary>
        public static bool ConvertToBoolean(Primitive value) => string.Equals(value.text, "True", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// The value at the index, or the empty value when the array lacks it.
        /// </summary>
        public static Primitive GetArrayValue(Primitive array, Primitive index)
        {
            return array.items != null && array.items.TryGetValue(index.ToString(), out Primitive value) ? value : default;
        }

        /// <summary>
        /// A new array: the given one, left as it was, with the index set to the value.
        /// </summary>
        public static Primitive SetArrayValue(Primitive value, Primitive array, Primitive index)
        {
            var items = array.items == null ? new Dictionary<string, Primitive>() : new Dictionary<string, Primitive>(array.items);
            items[index.ToString()] = value;
            return new Primitive(null, items);
        }

        public override string ToString() => text ?? "";

        private decimal Number => TryGetNumber(out decimal number) ? number : 0;

        private bool TryGetNumber(out decimal number) => decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);

        private static Primitive FromNumber(decimal number)
        {
            return new Primitive(number.ToString("0.############################", CultureInfo.InvariantCulture), null);
        }
    }
}
