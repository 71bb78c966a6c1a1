// Stand-in for the parser runtime (namespace Tools; outside code, not in the repository): lexer,
// parser, error handler, list and the generator's symbol, state and production records. Only the
// members the project's files call, written from those callers. Nothing in a window reaches the parser.
// The generated grammar tables are not in the repository, so work that needs them (the lexer's
// scanning, loading the parser's tables) has the plainest body: the lexer yields no token.
using System;
using System.Collections;
using System.IO;

namespace Tools
{
    /// <summary>
    /// A list used as a stack: Push puts an item first, so index 0 is the top; an index past the
    /// end gives null.
    /// </summary>
    public class ObjectList : IEnumerable
    {
        private readonly ArrayList items = new ArrayList();

        public int Count { get { return items.Count; } }

        public object this[int pos]
        {
            get { return pos >= 0 && pos < items.Count ? items[pos] : null; }
        }

        public void Push(object item)
        {
            items.Insert(0, item);
        }

        public object Pop()
        {
            object item = items[0];
            items.RemoveAt(0);
            return item;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>
    /// Counts the errors and hands each to Raise: a plain error is reported, a ParseException throws.
    /// </summary>
    public class ErrorHandler
    {
        public int counter;
        public bool throwExceptions;

        public ErrorHandler(bool throwExceptions)
        {
            this.throwExceptions = throwExceptions;
        }

        public void Error(ParseError error)
        {
            counter++;
            error.Raise(this);
        }

        public void Report(ParseError error)
        {
            Console.Error.WriteLine(error.Message);
        }
    }

    /// <summary>
    /// The lexer tables' base; the generated tables themselves are not in the repository.
    /// </summary>
    public class YyLexer
    {
        public ErrorHandler erh;

        public YyLexer(ErrorHandler erh)
        {
            this.erh = erh;
        }
    }

    public class Lexer
    {
        public YyLexer tokens;
        public string yytext;
        public int m_pch;

        public Lexer(YyLexer tokens)
        {
            this.tokens = tokens;
        }

        public void Start(StreamReader reader)
        {
            Start(reader.ReadToEnd());
        }

        public void Start(SourceStream source)
        {
            Start(source.Text);
        }

        public void Start(string text)
        {
            m_pch = 0;
            yytext = string.Empty;
        }

        /// <summary>
        /// Scanning needs the generated lexer tables, which are not here: the input gives no token.
        /// </summary>
        public Node Next()
        {
            return null;
        }
    }

    public class YyParser
    {
        public ErrorHandler erh;
        public Hashtable symbolInfo = new Hashtable();
        public CSymbol EOFSymbol = new CSymbol();
        public CSymbol Special = new CSymbol();
        public CSymbol m_startSymbol = new CSymbol();
        public ParseState m_accept = new ParseState();
        public bool m_concrete;

        public YyParser()
        {
            Stats.CurrentParser = this;
        }

        /// <summary>
        /// Loading the tables needs the generated parser, which is not here: it takes the lexer's
        /// error handler only.
        /// </summary>
        public void GetParser(Lexer lexer)
        {
            erh = lexer.tokens.erh;
        }

        public ParsingInfo GetSymbolInfo(string name, int yynum)
        {
            ParsingInfo info = (ParsingInfo)symbolInfo[yynum];
            if (info == null)
            {
                info = new ParsingInfo();
                symbolInfo[yynum] = info;
            }
            return info;
        }
    }

    /// <summary>
    /// The parse actions of one symbol, keyed by state number.
    /// </summary>
    public class ParsingInfo
    {
        public Hashtable m_parsetable = new Hashtable();
    }

    public class ParseState
    {
        public SymbolsGen m_sgen;
        public int m_state;
        public Hashtable m_transitions = new Hashtable();
    }

    public class SymbolsGen
    {
        public int m_trans;
        public YyParser m_symbols;
        public bool m_lalrParser;
    }

    public class Production
    {
        public CSymbol m_lhs;
        public ObjectList m_rhs = new ObjectList();
        public int m_pno;

        /// <summary>
        /// The first count symbols of the right side, in order.
        /// </summary>
        public CSymbol[] Prefix(int count)
        {
            CSymbol[] prefix = new CSymbol[count];
            for (int i = 0; i < count; i++)
            {
                prefix[i] = (CSymbol)m_rhs[i];
            }
            return prefix;
        }
    }

    public class Precedence
    {
        public enum PrecType { left, right, nonassoc }
    }

    public class CSymbol : Node
    {
        public enum SymType { terminal, nonterminal, eofsymbol }

        public SymType m_symtype;
        public int m_yynum;
        public ObjectList m_prods = new ObjectList();
        public SymbolSet m_follow;

        public override int yynum { get { return m_yynum; } }

        /// <summary>
        /// A symbol is nullable when one of its productions has an empty right side.
        /// </summary>
        public bool IsNullable()
        {
            foreach (Production prod in m_prods)
            {
                if (prod.m_rhs.Count == 0)
                {
                    return true;
                }
            }
            return false;
        }

        public ParseState GetNextState(ParseState state)
        {
            LalrState transition = (LalrState)state.m_transitions[GetText()];
            return transition == null || transition.shift == null ? null : transition.shift.m_next;
        }

        /// <summary>
        /// Precedences are part of the grammar tables, which are not here: the shift is kept.
        /// </summary>
        public Precedence.PrecType ShiftPrecedence(Production prod, ParseState state)
        {
            return Precedence.PrecType.left;
        }
    }

    public class SymbolSet
    {
        private readonly Hashtable symbols = new Hashtable();

        public SymbolSet(SymbolsGen sgen)
        {
        }

        public void Add(SymbolSet set)
        {
            foreach (CSymbol symbol in set.symbols.Keys)
            {
                AddIn(symbol);
            }
        }

        public void AddIn(CSymbol symbol)
        {
            symbols[symbol] = true;
        }

        public bool Contains(CSymbol symbol)
        {
            return symbols.ContainsKey(symbol);
        }

        public void Print()
        {
            foreach (CSymbol symbol in symbols.Keys)
            {
                Console.Write(symbol.GetText() + " ");
            }
            Console.WriteLine();
        }
    }

    /// <summary>
    /// The semantic action of a production: builds the left side's node from the parse context.
    /// </summary>
    public abstract class ParserAction
    {
        public abstract Node Action(ParseContext context);
    }

    /// <summary>
    /// Shifts the symbol: pushes the entry and reads the next symbol in the target state.
    /// </summary>
    public class ParserShift : ParseAction
    {
        public ParseState m_next;

        public override bool IsReduce()
        {
            return false;
        }

        public override void Pass(ref LinkInfo entry)
        {
            ParseContext context = entry.context;
            context.PushFrame(entry);
            entry = new LinkInfo(context, m_next.m_state, context.NextSymbol());
        }
    }

    /// <summary>
    /// Reduces by a production: builds the left side and pops its right side from the stack.
    /// </summary>
    public class ParserReduce : ParseAction
    {
        public int m_depth;
        public ParserAction SemanticAction;
        public Production m_prod;
        public SymbolSet m_lookAhead;

        public override bool IsReduce()
        {
            return true;
        }

        public override void Pass(ref LinkInfo entry)
        {
            ParseContext context = entry.context;
            Node left = SemanticAction == null ? new Node(context) : SemanticAction.Action(context);
            context.PendingSymbol = entry.Symbol;
            context.ReduceStack(ref entry, m_depth, left);
            entry.Symbol = left;
        }

        /// <summary>
        /// Marks this reduce on each lookback transition of the given one, for the lookahead
        /// propagation.
        /// </summary>
        public void BuildLookback(LalrState transition)
        {
            foreach (LalrState lookback in LalrState.GetLookbackStates(transition).Keys)
            {
                lookback.reduceLookups[this] = true;
            }
        }
    }
}
