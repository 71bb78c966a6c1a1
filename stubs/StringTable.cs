// Stand-in for the program's hidden string table. The real values are not in the repository and
// stay hidden: each of the three lookup names returns the id's own decimal text, nothing else.
using System.Globalization;

public static class StringTable
{
    public static string Get(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }

    public static string GetString(int id)
    {
        return Get(id);
    }

    public static string Decode(int id)
    {
        return Get(id);
    }
}
