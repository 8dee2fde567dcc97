/*
 * Prints the result of each BaseInfoUtil check for the first command-line argument.
 */
using System;
using UploadVisitor.Utils;

namespace UploadVisitor.Core
{
	internal class Program
	{
		private static void Main(string[] args)
		{
			// With no argument, args[0] throws IndexOutOfRangeException.
			Console.WriteLine("IllegalRecordSynOver: " + BaseInfoUtil.IllegalRecordSynOver(args[0]));
			Console.WriteLine("OrderInfoSynOver: " + BaseInfoUtil.OrderInfoSynOver(args[0]));
			Console.WriteLine("SynTupianDate: " + BaseInfoUtil.SynTupianDate(args[0]));
		}
	}
}
