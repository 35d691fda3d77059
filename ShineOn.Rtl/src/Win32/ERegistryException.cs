/*
 * Declares an exception class with no members of its own, so callers can only tell it apart by
 * type; every constructor forwards to the matching System.Exception constructor.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace ShineOn.Rtl.Win32 {
    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    public class ERegistryException : System.Exception
    {

        public ERegistryException(SerializationInfo info, StreamingContext context)
            : base(info, context){

        }

        /// <summary>
        /// Keeps the lower-level exception reachable through InnerException while message describes
        /// this failure.
        /// </summary>
        public ERegistryException(string message, Exception innerException)
            : base(message, innerException){

        }

        public ERegistryException(string message)
            : base (message){

        }

        public ERegistryException()
            : base(){

        }
    }
}
