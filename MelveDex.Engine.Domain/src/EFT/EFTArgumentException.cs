using System;

namespace MelveDex.Engine.Domain.EFT
{
    /// <summary>
    /// EFT argument exception.
	/// Used to throw errors congenital to passing the wrong argument to a method.
	/// This class holds a lot more info than a normal arguments exception.
    /// </summary>
	public class EFTArgumentException : EFTException
	{
		/// <summary>
		/// In this overload and the next, ActualValue stays null.
		/// </summary>
		public EFTArgumentException(EFTErrorCode errorCode, ParamName paramName, string message) : base(message)
		{
			// ErrorCode is assigned on the base after its constructor has run with only the
			// message.
			base.ErrorCode = errorCode;
			ParamName = paramName;
		}

		public EFTArgumentException(EFTErrorCode errorCode, ParamName paramName, string message, Exception inner) : base(message, inner)
		{
			base.ErrorCode = errorCode;
			ParamName = paramName;
		}

		/// <summary>
		/// Both string arguments are positional, actualValue before message, so swapping them still
		/// compiles.
		/// </summary>
		public EFTArgumentException(EFTErrorCode errorCode, ParamName paramName, string actualValue, string message) : base(message)
		{
			base.ErrorCode = errorCode;
			ParamName = paramName;
			ActualValue = actualValue;
		}

		public EFTArgumentException(EFTErrorCode errorCode, ParamName paramName, string actualValue, string message, Exception inner) : base(message, inner)
		{
			base.ErrorCode = errorCode;
			ParamName = paramName;
			ActualValue = actualValue;
		}

		public ParamName ParamName { get; set; }

		public string ActualValue { get; set; }
	}
}
