/// <summary>
/// The names of the 52 cards as the board picker lays them out: a row per suit (S, H, C, D), a column per rank
/// from the ace down to the deuce.
/// </summary>
public static class KeywordLookup
{
    private static string[,] table;

    public static string[,] GetKeywordTable()
    {
        if (table == null)
        {
            string[,] names = new string[4, 13];
            string suits = "SHCD";
            for (int row = 0; row < 4; row++)
                for (int col = 0; col < 13; col++)
                    names[row, col] = GridHelper.RankLetter(col) + suits[row];
            table = names;
        }
        return table;
    }
}
