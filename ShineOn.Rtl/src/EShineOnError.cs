/*
 * Declares an exception type that adds no members and whose four constructors pass their arguments
 * unchanged to the matching Exception constructors.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace ShineOn.Rtl
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    public class EShineOnError : Exception
    {
        public EShineOnError()
            : base()
        {
        }

        public EShineOnError(string message)
            : base(message)
        {
        }

        public EShineOnError(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Serialization constructor: the base rebuilds the message and inner exception from the
        /// stored SerializationInfo when an instance is deserialized.
        /// </summary>
        protected EShineOnError(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
