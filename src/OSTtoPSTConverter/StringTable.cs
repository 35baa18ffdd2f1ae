namespace TextSupport
{
	using System.Globalization;

	/// <summary>The program's string table. Its strings stay hidden: each number gives itself as text.</summary>
	public static class StringTable
	{
		public static string h2PXSEKApi(int offset)
		{
			return offset.ToString(CultureInfo.InvariantCulture);
		}
	}
}
