// Replacement for the SupportClass helper that Java-to-C# conversion tools generate beside
// converted code (the TCP adaptor was converted so); only the member the adaptor calls.
using System;
using System.IO;

public class SupportClass
{
	/// <summary>
	/// Writes the exception with its stack trace to the writer, as Java's printStackTrace does.
	/// </summary>
	public static void WriteStackTrace(Exception throwable, TextWriter stream)
	{
		stream.WriteLine(throwable);
		stream.Flush();
	}
}
