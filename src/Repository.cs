/// <summary>
/// Keeps the stored items' ids: each call of NextId hands out the next one, starting at 1.
/// </summary>
public sealed class Repository {
	private int lastId;
	public int NextId() {
		lastId++;
		return lastId;
	}
}
