using System;

namespace csv
{
	/// <summary>
	/// This determines how to act on a parse error.
	/// </summary>
	public enum ParseErrorAction 
	{ 
		/// <summary>
		///  raise the error event and try to continue parsing
		/// </summary>
		RaiseEvent,  
		
		/// <summary>
		/// try to continue without raising the error event
		/// </summary>
		AdvanceToNextLine, 
		
		/// <summary>
		/// throw an exception
		/// </summary>
		ThrowException 
	};

	/// <summary>
	/// This determines how to treat missing fields.
	/// </summary>
	public enum MissingFieldAction 
	{ 
		/// <summary>
		/// indicates that a parse error has occurred 
		/// </summary>
		ParseError, 
		
		/// <summary>
		/// return "" for the field 
		/// </summary>
		ReplaceByEmpty, 
		
		/// <summary>
		/// return null for the field
		/// </summary>
		ReplaceByNull 
	};

	/// <summary>
	/// This determines what processing will be done on unquoted columns
	/// </summary>
	[Flags]
	public enum ValueTrimmingOptions
	{
		/// <summary>
		/// No trimming is done 
		/// </summary>
		None = 0,

		/// <summary>
		/// Only unquoted columns are trimmed 
		/// </summary>
		UnquotedOnly = 1,

		/// <summary>
		/// Only quoted columns are trimmed 
		/// </summary>
		QuotedOnly = 2,

		/// <summary>
		/// Trimmming is performed on all columns 
		/// </summary>
		All = 3
	}
}
