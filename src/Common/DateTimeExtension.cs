/*
 * Converts a DateTime to Unix milliseconds; an Unspecified kind counts as local time.
 */
using System;

namespace UploadVisitor.Common
{
	public static class DateTimeExtension
	{
		public static long ToTimeStampMs(this DateTime time)
		{
			return new DateTimeOffset(time).ToUnixTimeMilliseconds();
		}
	}
}
