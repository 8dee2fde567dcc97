/*
 * Reads stored sync markers from BaseInfoMapping, keyed by a fixed prefix plus a name, and turns
 * them into freshness checks or a date.
 */
using System;
using UploadVisitor.Common;
using UploadVisitor.DS.Mapping;

namespace UploadVisitor.Utils
{
	internal class BaseInfoUtil
	{
		public static bool IllegalRecordSynOver(string name)
		{
			string baseinfoById = BaseInfoMapping.GetBaseinfoById("1002" + name);
			DateTime t;
			// If parsing fails, t stays DateTime.MinValue, so the result is false; only a stored
			// date within the last two months gives true.
			DateTime.TryParse(baseinfoById, out t);
			return t.AddMonths(2) > DateTime.Today;
		}

		public static bool OrderInfoSynOver(string name)
		{
			string baseinfoById = BaseInfoMapping.GetBaseinfoById("1003" + name);
			if (string.IsNullOrEmpty(baseinfoById))
			{
				return false;
			}
			long yesterday = DateTime.Today.AddDays(-1).ToTimeStampMs();
			long timeStamp;
			// A non-numeric value counts as stale, and any stamp from yesterday's midnight onward
			// passes.
			return long.TryParse(baseinfoById.Trim(), out timeStamp) && timeStamp >= yesterday;
		}

		public static DateTime? SynTupianDate(string name)
		{
			string baseinfoById = BaseInfoMapping.GetBaseinfoById("1004" + name);
			if (string.IsNullOrEmpty(baseinfoById))
			{
				return null;
			}
			DateTime value;
			if (!DateTime.TryParse(baseinfoById, out value))
			{
				return null;
			}
			return value;
		}
	}
}
