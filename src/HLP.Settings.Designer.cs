using System.Collections;
using System.Collections.Generic;

#region Types
#region Classes
#region Lookups
internal sealed class Lookups
{
    #region Fields
    internal static global::System.Collections.Generic.Dictionary<string, int> NameIndexes;
    internal static global::System.Collections.Generic.Dictionary<string, int> CodeIndexes;
    #endregion
}
#endregion
#endregion

#region Delegates
public delegate global::System.Collections.Hashtable HashtableFactory(LalrState item);
public delegate object ResultSelector(ParseContext context);
public delegate object LexerCallback(Tools.Lexer lexer);
public delegate void SymbolAction(LalrState item, Tools.SymbolSet symbols);
public delegate void ItemAction(LalrState item);
internal delegate bool CharPredicate(char character);
public delegate Tools.SymbolSet SymbolProvider(LalrState item);
#endregion
#endregion
