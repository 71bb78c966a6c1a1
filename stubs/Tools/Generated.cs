// Stand-in for the generated parts of the hand-query parser that are not in the repository: the
// generated parser and lexer classes (ParserState, ParserState2), the intermediate symbol classes the
// project's node files derive from, and the generator's helper records. Their grammar tables are
// missing too, so each has the plainest body: a class with the constructor and members its callers use.
// Nothing in a window reaches the parser.
using System.IO;
using Tools;

/// <summary>
/// The parser in use, as the error symbols read it.
/// </summary>
public static class Stats
{
    public static YyParser CurrentParser;
}

public class ParserState : ParseContext
{
    public string ExpectedTypeName;
    public string ModuleName;

    public ParserState(YyParser parser, Lexer lexer) : base(parser, lexer) { }
}

public class ParserState2 : YyLexer
{
    public ParserState2(ErrorHandler handler) : base(handler) { }
}

/// <summary>
/// The state reached from a state by a sequence of symbols.
/// </summary>
public class ParseStatePrefix
{
    private readonly ParseState state;
    private readonly CSymbol[] symbols;

    public ParseStatePrefix(ParseState state, CSymbol[] symbols)
    {
        this.state = state;
        this.symbols = symbols;
    }

    public ParseState Resolve()
    {
        ParseState current = state;
        foreach (CSymbol symbol in symbols)
        {
            current = symbol.GetNextState(current);
        }
        return current;
    }
}

public class RuleOwner
{
    public string Label;
}

/// <summary>
/// A set of characters a lexer rule matches.
/// </summary>
public class CharMatcher
{
    public string Chars = string.Empty;

    public bool Matches(char c)
    {
        return Chars.IndexOf(c) >= 0;
    }

    public void WriteTo(TextWriter writer)
    {
        writer.Write(Chars);
    }
}

public class KeywordToken2 : Node
{
    public KeywordToken2(ParseContext context) : base(context) { }
}

public class ParserToken : TokenBase2
{
    public ParserToken(Lexer lexer) : base(lexer) { }
}

public class ParserTokenFive : TokenBase2
{
    public ParserTokenFive(Lexer lexer) : base(lexer) { }
}

public class OperatorToken2 : TokenBase2
{
    public OperatorToken2(ParseContext context) : base(context) { }
}

public class CommandBase : TokenBase2
{
    public CommandBase(ParseContext context) : base(context) { }
}

public class SemanticNode : TokenBase2
{
    public SemanticNode(ParseContext context) : base(context) { }
}

public class ConfiguredView : ControlBase
{
    public ConfiguredView(ParseContext context) : base(context) { }
}

public class ActionNode : ControlBase
{
    public ActionNode(ParseContext context) : base(context) { }
}

public class GenericView : ControlBase
{
    public GenericView(ParseContext context) : base(context) { }
}
