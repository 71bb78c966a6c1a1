/*
 * Drives a table-driven shift/reduce parse: NextSymbol feeds symbols from the Scanner, each
 * symbol's TryGetAction picks the action for the current state, and the LinkInfo frames in Stack
 * record the states passed through. Callers must use one of the Parse* entry points, because these
 * start the Scanner before the parse loop runs. When a symbol has no action, ParseStep recovers by
 * popping frames until an error node can be shifted, then discarding or reducing input until
 * parsing can continue. Semantic actions read the stack through PeekFrame and its aliases, and
 * PendingSymbol lets a lookahead be replayed before the scanner is read again.
 */
using System;
using Tools;
public class ParseContext
{
    public YyParser Parser;
    public bool Trace;
    public bool Verbose = false;
    public Lexer Scanner;
    /// <summary>
    /// Frames are pushed by PushFrame and popped by ReduceStack, and each one pairs a state with
    /// its symbol.
    /// </summary>
    internal ObjectList Stack = new ObjectList();
    /// <summary>
    /// Holds a symbol that NextSymbol returns before it reads the scanner again; error recovery
    /// sets it.
    /// </summary>
    internal Node PendingSymbol;
    public ParseContext( YyParser yyp, Lexer lexer)
    {
        Scanner = lexer;
        Parser = yyp;
        // The parser shares the scanner's error handler, so errors from both sides are counted and
        // reported in one place.
        Parser.erh = Scanner.tokens.erh;
    }
    private void BeginParse()
    {
        Parser.GetParser( Scanner);
    }
    /// <summary>
    /// Error recovery for a symbol that has no action in the current state. It builds an error node
    /// at that symbol's position. If the parser has symbol info and fewer than 1000 recoveries have
    /// happened, it pops frames until some state accepts the error node, then returns true. If no
    /// state accepts it, error 13 is reported and false is returned, with the error node left as
    /// the symbol.
    /// </summary>
    protected bool ParseStep( ref LinkInfo yyn, string msg)
    {
        Node err = new LinkedNode( this, yyn);
        ParseAction act;
        if( Trace)
        {
            System.Console.WriteLine( StringTable.Get( 1213457865) + msg);
        }
        err.Position = yyn.Symbol.Position;
        if( Parser.symbolInfo[ 0] != null &&
            Parser.erh.counter < 1000)
        {
            // Each pass either recovers or pops one frame, and the search ends when the stack is
            // empty.
            while( yyn != null && Stack.Count > 0)
            {
                if( Trace)
                {
                    System.Console.WriteLine( StringTable.Get( 1213457891), yyn.State);
                }
                if( err.TryGetAction( Parser, yyn.State, out act))
                {
                    // The error node is shifted in place of the symbol that had no action.
                    yyn.Symbol = err;
                    act.Pass( ref yyn);
                    // The loop runs until the current symbol has an action in the new state or end
                    // of input is reached. If the lookup still yields a reduce action, that
                    // reduction is performed; otherwise the symbol is thrown away.
                    while( yyn.Symbol != Parser.EOFSymbol && ! yyn.Symbol.TryGetAction( Parser, yyn.State, out act))
                    {
                        if( act != null && act.IsReduce())
                        {
                            Node left = null;
                            // The semantic action runs before its frames are popped, so it can
                            // still read them through PeekFrame.
                            if( ( ( ParserReduce)( act)).SemanticAction != null)
                            {
                                left = ( ( ParserReduce)( act)).SemanticAction.Action( this);
                            }
                            // The current lookahead is saved so that NextSymbol hands it back
                            // after the reduction.
                            PendingSymbol = yyn.Symbol;
                            ReduceStack( ref yyn, ( ( ParserReduce)( act)).m_depth, err);
                            // The reduced symbol takes the position of the last frame popped.
                            left.Position = yyn.Symbol.Position;
                            yyn.Symbol = left;
                        }
                        else
                        {
                            string s = yyn.Symbol.yyname;
                            if( Trace)
                            {
                                if( s == StringTable.Get( 1213457885))
                                {
                                System.Console.WriteLine( StringTable.Get(1213457803), ( ( TokenBase2)( yyn.Symbol)).GetText());
                                }
                                else
                                {
                                System.Console.WriteLine( StringTable.Get(1213457749), s);
                                }
                            }
                            // The unusable symbol is discarded and the next one is read.
                            yyn.Symbol = NextSymbol();
                        }
                    }
                    if( Trace)
                    {
                        System.Console.WriteLine( StringTable.Get(1213457789));
                    }
                    // Each successful recovery counts toward the cap of 1000, and any nonzero
                    // count makes Parse wrap its result.
                    Parser.erh.counter++;
                    return true;
                }
                // No action for the error node exists in this state, so one frame is popped and
                // the lookup retried lower down.
                ReduceStack( ref yyn, 1, err);
            }
        }
        Parser.erh.Error( new ParseError( 13, Scanner, err.Position, StringTable.Get( 1213457685),
            msg));
        yyn.Symbol = err;
        return false;
    }
    /// <summary>
    /// Each entry point starts the scanner on its input and then runs the same parse loop.
    /// </summary>
    public Node ParseReader( System.IO.StreamReader stream)
    {
        Scanner.Start( stream);
        return Parse();
    }
    public Node ParseSource( SourceStream algo)
    {
        Scanner.Start(algo);
        return Parse();
    }
    public Node ParseText( string s)
    {
        Scanner.Start( s);
        return Parse();
    }
    /// <summary>
    /// The main loop looks up and passes the action for the current state and symbol until the
    /// input is accepted or recovery fails. If ParseStep returns false, that symbol is returned as
    /// the result.
    /// </summary>
    private Node Parse()
    {
        ParseAction yya;
        BeginParse();
        // Parsing starts in state 0 with the first scanned symbol.
        LinkInfo yyn = new LinkInfo( this, 0, NextSymbol());
        try
        {
            while( true)
            {
                string s = yyn.Symbol.yyname;
                if( Trace)
                {
                    if( s.Equals( StringTable.Get( 1213457885)))
                    {
                        System.Console.WriteLine( string.Format( StringTable.Get(1213457670), yyn.State, s,
                            ( ( TokenBase2)( yyn.Symbol)).GetText()));
                    }
                    else
                    {
                        System.Console.WriteLine( string.Format( StringTable.Get( 1213457703), yyn.State, s));
                    }
                }
                if( yyn.Symbol != null && yyn.Symbol.TryGetAction( Parser, yyn.State, out yya))
                {
                    yya.Pass( ref yyn);
                }
                else if( yyn.Symbol == Parser.EOFSymbol)
                {
                    // The parse finishes only at end of input in the accept state; end of input in
                    // any other state goes to ParseStep.
                    if( yyn.State == Parser.m_accept.m_state)
                    {
                        // The final frame is popped into the start symbol.
                        ReduceStack( ref yyn, 1, ( Node) Parser.m_startSymbol);
                        // If any recovery took place, the tree is returned wrapped in a
                        // ResultSymbol instead of directly.
                        if( Parser.erh.counter > 0)
                        {
                            return new ResultSymbol( this, yyn);
                        }
                        else
                        {
                            Node save = yyn.Symbol;
                            yyn.Symbol = null;
                            return save;
                        }
                    }
                    else if( !ParseStep( ref yyn, StringTable.Get( 1213457630)))
                    {
                        return yyn.Symbol;
                    }
                }
                else if( !ParseStep( ref yyn, StringTable.Get( 1213457685)))
                {
                    return yyn.Symbol;
                }
                if( Trace)
                {
                    object o = null;
                    if( yyn.Symbol != null)
                    {
                        o = yyn.Symbol.SemanticValue;
                        System.Console.WriteLine( StringTable.Get( 1213457653), yyn.State,
                            yyn.Symbol.yyname, o == null? StringTable.Get(1213457560): o.GetType().Name);
                        if( o != null && o.GetType().Name.Equals( StringTable.Get( 1213457541)))
                        {
                            System.Console.WriteLine( ( int)o);
                        }
                        else
                        {
                            yyn.Symbol.Print();
                        }
                    }
                    else
                    {
                        System.Console.WriteLine( StringTable.Get(1213457585), yyn.State);
                    }
                }
            }
        }
        catch ( ParseException e)
        {
            // A ParseException ends the parse: it is rethrown if the handler asks for exceptions,
            // otherwise it is reported and null is returned.
            if( Parser.erh.throwExceptions)
            {
                throw e;
            }
            Parser.erh.Report( e);
            return null;
        }
    }
    internal void PushFrame( LinkInfo yyptr)
    {

        Stack.Push( yyptr);
    }
    /// <summary>
    /// Pops up to size frames and leaves yyn at the last one popped; in concrete mode each popped
    /// symbol is pushed onto ret's children. If the stack runs out first, error 14 is raised. For
    /// example, size 3 with 2 frames pops both, leaves size at 1 and reports the error.
    /// </summary>
    internal void ReduceStack( ref LinkInfo yyn, int size, Node ret)
    {
        while( Stack.Count > 0 && size > 0)
        {
        yyn = ( LinkInfo)Stack.Pop();
        if( Parser.m_concrete)
        {
            ret.Children.Push( yyn.Symbol);
        }
        size--;
        }
        if( size != 0)
        {
            Parser.erh.Error( new ParseError( 14, Scanner, StringTable.Get( 1213457581)));
        }
    }
    /// <summary>
    /// Gives semantic actions the frame at pos. A null slot yields a state-0 frame holding
    /// Parser.Special, and a frame holding an error node yields a frame with the same state but no
    /// symbol.
    /// </summary>
    public LinkInfo PeekFrame( int pos)
    {
        int count = Stack.Count;
        if( Verbose)
        {
            Console.WriteLine( StringTable.Get(1213457500), pos, count);
        }
        LinkInfo yyn;
        LinkInfo curr = ( LinkInfo)Stack[ pos];
        if( curr == null)
        {
            yyn = new LinkInfo( this, 0, ( Node)Parser.Special);
        }
        else
        {
            if( curr.Symbol is LinkedNode)
            {
                yyn = new LinkInfo( this, curr.State, ( Node)null);
            }
            else
            {
                if( Verbose)
                {
                    Console.WriteLine( curr.Symbol.yyname);
                }
                yyn = curr;
            }
        }
        return yyn;
    }
    /// <summary>
    /// StackAt and GetStackEntry are plain aliases of PeekFrame.
    /// </summary>
    public LinkInfo StackAt( int pos) { return PeekFrame( pos); }
    public LinkInfo GetStackEntry( int pos) { return PeekFrame( pos); }
    /// <summary>
    /// Returns the pending symbol once and then clears it; otherwise reads from the scanner,
    /// turning a null result into the parser's EOF symbol.
    /// </summary>
    public Node NextSymbol()
    {
        Node yysv = PendingSymbol;
        if( yysv != null)
        {
            PendingSymbol = null;
            return yysv;
        }
        yysv = Scanner.Next();
        return (yysv == null)? Parser.EOFSymbol: yysv;
    }
    /// <summary>
    /// Reports error idx at the source node's scanner and position when a node is given; otherwise
    /// it reports the message alone.
    /// </summary>
    public void ReportError( int idx, Node source, string s)
    {
        if( source != null)
        {
            Parser.erh.Error( new ParseError( idx, source.Scanner, source.Position, string.Empty, s));
        }
        else
        {
            Parser.erh.Error( new ParseError( idx, s));
        }
    }
}
