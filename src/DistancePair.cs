/// <summary>
/// A value with its distance to a target.
/// </summary>
public sealed class DistancePair<T1, T2>
{
    private readonly T2 second;

    public DistancePair(T1 first, T2 second)
    {
        this.second = second;
    }

    public T2 Second() { return second; }
}
