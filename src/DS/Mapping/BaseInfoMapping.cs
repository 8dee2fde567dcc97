/*
 * Looks up an id in baseinfo.txt, which is reread from the working directory on each call; the
 * first matching line wins.
 */
using System.IO;

namespace UploadVisitor.DS.Mapping
{
	public static class BaseInfoMapping
	{
		public static string GetBaseinfoById(string id)
		{
			foreach (string line in File.ReadAllLines("baseinfo.txt"))
			{
				// The limit of two keeps any later '=' inside the value.
				string[] pair = line.Split(new char[] { '=' }, 2);
				if (pair.Length == 2 && pair[0] == id)
				{
					return pair[1];
				}
			}
			return null;
		}
	}
}
