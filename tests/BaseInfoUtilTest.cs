/*
 * Exercises the three BaseInfoUtil checks against a baseinfo.txt that the static constructor
 * writes into the working directory before any test; no entry ends in "none", and each check
 * expects false or null for it.
 */
using System;
using System.IO;
using UploadVisitor.Utils;
using Xunit;

namespace UploadVisitor.Tests
{
	public class BaseInfoUtilTest
	{
		static BaseInfoUtilTest()
		{
			// The new entry falls one day after the date two months back and the old entry falls
			// on it, so they straddle that boundary.
			DateTime month2 = DateTime.Today.AddMonths(-2);
			// Yesterday's local midnight in Unix milliseconds; the old entry is one millisecond
			// earlier, so 1000 would give 999.
			long midnight = new DateTimeOffset(DateTime.Today.AddDays(-1)).ToUnixTimeMilliseconds();
			File.WriteAllLines("baseinfo.txt", new string[]
			{
				"1002new=" + month2.AddDays(1).ToString("yyyy-MM-dd"),
				"1002old=" + month2.ToString("yyyy-MM-dd"),
				"1003new=" + midnight,
				"1003old=" + (midnight - 1),
				"1003bad=x",
				"1004new=2026-01-02",
				"1004bad=x"
			});
		}

		[Fact]
		public void IllegalRecordSynOverHoldsTwoMonths()
		{
			Assert.True(BaseInfoUtil.IllegalRecordSynOver("new"));
			Assert.False(BaseInfoUtil.IllegalRecordSynOver("old"));
			Assert.False(BaseInfoUtil.IllegalRecordSynOver("none"));
		}

		[Fact]
		public void OrderInfoSynOverFromYesterdaysMidnight()
		{
			Assert.True(BaseInfoUtil.OrderInfoSynOver("new"));
			Assert.False(BaseInfoUtil.OrderInfoSynOver("old"));
			Assert.False(BaseInfoUtil.OrderInfoSynOver("bad"));
			Assert.False(BaseInfoUtil.OrderInfoSynOver("none"));
		}

		[Fact]
		public void SynTupianDateParsesStoredDate()
		{
			Assert.Equal(new DateTime(2026, 1, 2), BaseInfoUtil.SynTupianDate("new"));
			Assert.Null(BaseInfoUtil.SynTupianDate("bad"));
			Assert.Null(BaseInfoUtil.SynTupianDate("none"));
		}
	}
}
