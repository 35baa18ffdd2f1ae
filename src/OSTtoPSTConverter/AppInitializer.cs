namespace RuntimeInitializer
{
	using System.Collections.Generic;
	using TextSupport;

	public static class AppInitializer
	{
		/// <summary>The program's one-time start-up: prepares the string table. A second call does nothing.</summary>
		public static void ibNi561zeMFBu()
		{
			if (StringTable.Table != null)
			{
				return;
			}

			Dictionary<int, string> table = new Dictionary<int, string>();
			for (int i = 0; i < StringTable.Entries.Length; i += 2)
			{
				table[(int)StringTable.Entries[i]] = (string)StringTable.Entries[i + 1];
			}

			StringTable.Table = table;
		}
	}
}
