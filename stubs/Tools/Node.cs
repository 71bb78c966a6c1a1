// Stand-in for the parser runtime's symbol classes (outside code, not in the repository): the base of
// every grammar symbol and token, the parse-stack entry, the parse actions and the errors. Only the
// members the project's files call, written from those callers. Nothing in a window reaches the parser.
// The generated grammar tables are not in the repository either, so work that needs them (the
// generated parser and lexer classes ParserState and ParserState2) has the plainest body.
using System;
using Tools;

/// <summary>
/// A grammar symbol: its position, lexer, child nodes, semantic value and text. The value and the
/// text are each read and written under several names.
/// </summary>
public class Node
{
    public int Position;
    public Lexer Scanner;
    public ObjectList Children = new ObjectList();
    public object SemanticValue;
    private string text;

    public Node()
    {
    }

    public Node(ParseContext context)
    {
        Scanner = context.Scanner;
    }

    public Node(Lexer lexer)
    {
        Scanner = lexer;
        Position = lexer.m_pch;
        text = lexer.yytext;
    }

    // The symbol name and number are overridden under three names; each hands on to the next.
    public virtual string yyname { get { return TokenName; } }
    public virtual string TokenName { get { return SymbolName; } }
    public virtual string SymbolName { get { return TypeName; } }
    public virtual string TypeName { get { return GetType().Name; } }
    public virtual int yynum { get { return TokenNumber; } }
    public virtual int TokenNumber { get { return SymbolNumber; } }
    public virtual int SymbolNumber { get { return 0; } }

    /// <summary>
    /// Looks up the action of this symbol in the given state in the parser's table.
    /// </summary>
    public bool TryGetAction(YyParser parser, int state, out ParseAction action)
    {
        ParsingInfo info = (ParsingInfo)parser.symbolInfo[yynum];
        action = info == null ? null : (ParseAction)info.m_parsetable[state];
        return action != null;
    }

    public virtual void Print()
    {
        Console.WriteLine(ToString());
    }

    public virtual void PrintChain()
    {
        Print();
    }

    public object yyval { get { return SemanticValue; } set { SemanticValue = value; } }
    public object GetValue() { return SemanticValue; }
    public void SetValue(object value) { SemanticValue = value; }
    public void SetResult(object value) { SemanticValue = value; }
    public void SetOverrides(object value) { SemanticValue = value; }

    public string yytext { get { return text; } set { text = value; } }
    public string GetText() { return text; }
    public void SetText(string value) { text = value; }
    public string Value() { return text; }
    public void Value(string value) { text = value; }
    public string GetOverrides() { return text; }
}

public class TokenBase2 : Node
{
    public TokenBase2(Lexer lexer) : base(lexer) { }
    public TokenBase2(ParseContext context) : base(context) { }
}

public class ControlBase : Node
{
    public ControlBase(ParseContext context) : base(context) { }
}

public class LiteralToken : Node
{
    public LiteralToken(ParseContext context) : base(context) { }
}

/// <summary>
/// A parse-stack entry: the state number and the symbol, which the node files read under five names.
/// </summary>
public class LinkInfo
{
    public ParseContext context;
    public int State;
    public Node Symbol;

    public LinkInfo(ParseContext context, int state, Node symbol)
    {
        this.context = context;
        State = state;
        Symbol = symbol;
    }

    public Node m_value { get { return Symbol; } }
    public Node Value { get { return Symbol; } }
    public Node yyval { get { return Symbol; } }
}

public abstract class ParseAction
{
    public abstract bool IsReduce();
    public abstract void Pass(ref LinkInfo entry);
}

public class SourceStream
{
    public string Text;
}

public class SourceSpan
{
}

public class ParseError : Exception
{
    public int code;
    public int position;

    public ParseError(int code, string context) : base(context)
    {
        this.code = code;
    }

    public ParseError(int code, Lexer lexer, string context) : this(code, lexer, lexer.m_pch, context, string.Empty) { }

    public ParseError(int code, Lexer lexer, string text, string context) : this(code, lexer, lexer.m_pch, context, text) { }

    public ParseError(int code, Lexer lexer, int position, string context, string detail) : base(context + detail)
    {
        this.code = code;
        this.position = position;
    }

    public ParseError(int code, Node symbol, string context) : base(context + symbol.yyname)
    {
        this.code = code;
        position = symbol.Position;
    }

    public ParseError(int code, SourceSpan location, string context, string detail) : base(context + detail)
    {
        this.code = code;
    }

    /// <summary>
    /// Hands the error to the handler for its report; subclasses throw it instead.
    /// </summary>
    public virtual void Raise(ErrorHandler handler)
    {
        handler.Report(this);
    }
}
