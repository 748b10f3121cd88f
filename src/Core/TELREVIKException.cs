/*
 * Defines the library's own exception type, with the usual message and inner-exception
 * constructors plus the protected constructor that serialization uses to rebuild one.
 */
using System;
using System.Runtime.Serialization;

namespace TELREVIK.Core
{
    public class TELREVIKException : Exception
	{
        public TELREVIKException() { }
        public TELREVIKException(string message) : base(message) { }
        public TELREVIKException(string message, Exception inner) : base(message, inner) { }

		protected TELREVIKException( SerializationInfo info, StreamingContext context )
            : base( info, context ){ }
	}
}
