namespace ShineOn.Rtl
{
    /// <summary>
    /// Represents a set of chars stored as blocks of bits.
    /// </summary>
    public partial struct TSysCharSet
    {
        /// <summary>
        /// Tests whether a char value is a member of a TSysCharSet set.
        /// </summary>
        /// <param name="aElement">The char to test.</param>
        /// <param name="aSource">The set to test against.</param>
        /// <returns>True when the element is a member of the set.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public static bool op_In(char aElement, TSysCharSet aSource)
        {
            // Widens the char to its int code so the int overload does the membership test, and
            // char and int queries always agree.
            return op_In((int)aElement, aSource);
        }

        /// <summary>
        /// Tests whether an element is a member of a TSysCharSet set. An element outside 0 to
        /// 65535 is never a member.
        /// </summary>
        /// <param name="aElement">The element to test.</param>
        /// <param name="aSource">The set to test against.</param>
        /// <returns>True when the element is a member of the set.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        public static bool op_In(int aElement, TSysCharSet aSource)
        {
            if (aElement < 0 || aElement > 65535)
            {
                return false;
            }

            // Clearing the element changes the copy only when the element was there.
            TSysCharSet without = aSource;
            without.Clear(aElement);
            return !without.Equals(aSource);
        }

        /// <summary>
        /// Returns a hash code for the set contents.
        /// </summary>
        /// <returns>The XOR hash of all block fields.</returns>
        public override int GetHashCode()
        {
            ulong hash = cn ^ co ^ cp ^ cq ^ cr ^ cs ^ ct ^ cu ^ cv ^ cw ^ cx ^ cy ^ cz ^ da ^ db ^ dc ^ dd ^ de ^ df ^ dg ^ dh ^ di ^ dj ^ dk ^ dl ^ dm ^ dn ^ dp ^ dq ^ dr ^ ds ^ dt;
            // Folds the upper 32 bits into the lower before truncating, so bits set only in the
            // upper half of a block still change the result.
            return (int)(hash ^ (hash >> 32));
        }
    }
}
