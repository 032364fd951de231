using System;

namespace CrtImplementationDetails
{
	/// <summary>
	/// Represents a failure to load a C++ module.
	/// </summary>
	[Serializable]
	class ModuleLoadException : Exception
	{
		/// <summary>
		/// Represents extra information about the exception.
		/// </summary>
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		/// <summary>
		/// Creates a new ModuleLoadException with the specified
		/// serialization information and context.
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		protected ModuleLoadException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Initializes a new instance of the ModuleLoadException class with a specified
		/// error message and a reference to the inner exception that is the cause of
		/// this exception.
		/// </summary>
		/// <param name="message">The message that describes the error.</param>
		/// <param name="innerException">The exception that is the cause of the current exception. If the <paramref name="innerException"/> parameter is not a null reference, the current exception is raised in a catch block that handles the inner exception.</param>
		public ModuleLoadException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Initializes a new instance of the ModuleLoadException class with a specified
		/// error message.
		/// </summary>
		/// <param name="message">The message that describes the error.</param>
		public ModuleLoadException(string message)
			: base(message)
		{
		}
	}
}
