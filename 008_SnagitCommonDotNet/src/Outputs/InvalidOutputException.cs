using System;

namespace SnagitCommonDotNet.Outputs
{
	/// <summary>
	/// This exception is thrown when we discover the dll being loaded as an output is not in fact an output.
	/// At this point the dll validation fails and we handle the exception by disregarding the dll as an output.
	/// </summary>
	[Serializable]
	internal class InvalidOutputException : Exception
	{
	}

	/// <summary>
	/// Thrown when an output package declares an architecture version other than the one this
	/// reader accepts.
	/// </summary>
	[Serializable]
	internal class IncompatibleOutputException : Exception
	{
	}
}
