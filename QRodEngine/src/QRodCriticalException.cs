/*
 * Defines a serializable exception type with no state of its own, passing each constructor,
 * including the serialization one, straight to System.Exception.
 */
using System;

namespace QRodEngine
{
	[Serializable]
	public class QRodCriticalException : System.Exception
	{
		public QRodCriticalException ( ) : base() { }
		public QRodCriticalException ( string message ) : base( message ) { }
		public QRodCriticalException ( string message, Exception innerException ) : base( message, innerException ) { }
		
		/// <summary>
		/// Rebuilds the exception from serialized data.
		/// </summary>
		protected QRodCriticalException( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { }
	}
}
