/// <summary>
/// Global debug switch, off unless set, read while a tile is built.
/// </summary>
public static class Constants {
	public static bool DEBUG = false;
}
