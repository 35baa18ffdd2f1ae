namespace RuntimeInitializer
{
	public static class AppInitializer
	{
		public static void ibNi561zeMFBu()
		{
			// The program's one-time start-up: with the string table's strings hidden, it has nothing to prepare.
		}
	}
}
