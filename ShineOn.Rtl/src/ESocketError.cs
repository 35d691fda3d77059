/*
 * Defines an exception type that adds no fields or behavior; each of its four constructors passes
 * its arguments unchanged to System.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace ShineOn.Rtl {
    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    public class ESocketError : System.Exception
    {

        /// <summary>
        /// Rebuilds the exception from serialized data; the base constructor restores the stored
        /// message and inner exception from info.
        /// </summary>
        public ESocketError(SerializationInfo info, StreamingContext context)
            : base(info, context){

        }

        public ESocketError(string message, Exception innerException)
            : base(message, innerException){

        }

        public ESocketError(string message)
            : base (message){

        }

        public ESocketError()
            : base(){

        }
    }
}
