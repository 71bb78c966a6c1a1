/// <summary>
/// Keeps the stored items' ids: each call of auiq hands out the next one, starting at 1.
/// </summary>
public sealed class Repository {
	private int lastId;
	public int auiq() {
		lastId++;
		return lastId;
	}
}
