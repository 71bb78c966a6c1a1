/*
 * Represents one parser-generator transition, a source ParseState plus the symbol read there, and
 * carries the sets used to compute LALR lookaheads. ComputeFirstSet, ComputeEpsilonTargets and
 * ComputeLookbacks each create one of the three sets and record relations in epsilonTargets and
 * lookbacks. AddFollowSet and AddLookAheadSet union into sets that must already exist.
 * FillParseTable then stores a shift or reduce in the symbol's parse table at the source state's
 * number.
 */
using System;
using System.Collections;
using Tools;

public sealed class LalrState
{
  public int transitionNumber;
  public ParseState state;
  public CSymbol symbol;

  /// <summary>
  /// Null when reading the symbol has no shift; ComputeFirstSet and FillParseTable both branch on
  /// this.
  /// </summary>
  public ParserShift shift = null;
  /// <summary>
  /// Maps Production keys to ParserReduce values; FillParseTable reads the values and PrintState
  /// reads the keys.
  /// </summary>
  public Hashtable reduces = new Hashtable();
  /// <summary>
  /// These tables act as sets: keys are LalrState objects and each value is just true.
  /// </summary>
  private Hashtable epsilonTargets = new Hashtable();
  private Hashtable lookbacks = new Hashtable();
  private SymbolSet firstSet;
  private SymbolSet followSet;
  internal Hashtable reduceLookups = new Hashtable();
  private SymbolSet lookAheadSet;
  public LalrState( ParseState state , CSymbol symbol) //构造函数
  {
    this.state=state;
    this.symbol=symbol;
    // The number is taken from the generator's shared counter before the counter is incremented;
    // registering by symbol text replaces any earlier transition with the same text in that state.
    this.transitionNumber = state.m_sgen.m_trans++;
    state.m_transitions[symbol.GetText()]=this;
  }

  private ParsingInfo GetParsingInfo()
  {
    YyParser yyparser= state.m_sgen.m_symbols;
    ParsingInfo parsingInfo=yyparser.GetSymbolInfo( symbol.GetText() , symbol.m_yynum );
    return parsingInfo;
  }

  public static Hashtable GetEpsilonTargets( LalrState transition ){ return transition.epsilonTargets; }
  public static Hashtable  GetLookbackStates(LalrState transition){ return transition.lookbacks; }
  public static SymbolSet  GetFirstSet(LalrState transition){ return transition.firstSet; }
  public static SymbolSet  GetFollowSet(LalrState transition){ return transition.followSet; }
  public static SymbolSet  GetLookAheadSet(LalrState transition){ return transition.lookAheadSet; }

  /// <summary>
  /// Both adders need the target set already created, followSet by ComputeEpsilonTargets and
  /// lookAheadSet by ComputeLookbacks; otherwise they dereference null.
  /// </summary>
  public static void AddFollowSet( LalrState transition , SymbolSet set ){transition.followSet.Add(set); }
  public static void  AddLookAheadSet(LalrState transition , SymbolSet set){transition.lookAheadSet.Add(set); }

  public static void ComputeFirstSet(LalrState transition){
    SymbolsGen sgen = transition.state.m_sgen;
    transition.firstSet = new SymbolSet( sgen );
    if(transition.shift == null){
    } else {
      // Collects terminals and the end symbol that can be shifted directly from the state this
      // transition shifts into; transitions there that have no shift are skipped.
      foreach (LalrState nextTrans in transition.shift.m_next.m_transitions.Values) {
        if ( nextTrans.shift == null ){
        } else {
          if ( nextTrans.symbol.m_symtype == CSymbol.SymType.terminal || nextTrans.symbol.m_symtype == CSymbol.SymType.eofsymbol ){
            transition.firstSet.AddIn( nextTrans.symbol );
          }
        }
      }
    }
  }

  public static void AddEofToFirstSet( LalrState transition){
    transition.firstSet.AddIn( transition.state.m_sgen.m_symbols.EOFSymbol );
  }
  public static void ComputeEpsilonTargets(LalrState transition){
    transition.followSet = new SymbolSet( transition.state.m_sgen );
    ParseState parseState = transition.symbol.GetNextState( transition.state );
    if ( parseState == null ){
    }
    else{
      // Records each transition on a nullable symbol that leaves the state reached after this
      // symbol; if GetNextState returns null, nothing is recorded.
      foreach ( LalrState next in parseState.m_transitions.Values ){
        if ( next.symbol.IsNullable() ) {
          transition.epsilonTargets[ next ] = true;
        }
      }
    }
  }

  public static void ComputeLookbacks( LalrState transition){
    transition.lookAheadSet=new SymbolSet( transition.state.m_sgen );
    foreach ( Production prod in transition.symbol.m_prods ){
      // Scans each right side from the end and stops after the first non-nullable symbol. For A →
      // x B C with C nullable and B not, C is visited first (k=2, state after x B), then B (k=1,
      // state after x), then the loop breaks; k=0 uses the source state itself.
      for (int k = prod.m_rhs.Count-1;k >= 0;k--){
        CSymbol cSymbol = (CSymbol)prod.m_rhs[k];
        if ( cSymbol.m_symtype == CSymbol.SymType.nonterminal ){
          ParseState parseState;
          if ( k > 0 ) {
            parseState = new ParseStatePrefix( transition.state , prod.Prefix(k) ).Resolve();
          }else{
            parseState = transition.state;
          }
          LalrState target = (LalrState)parseState.m_transitions[ cSymbol.GetText() ];
          target.lookbacks[ transition ] = true;
        }
        if (!cSymbol.IsNullable())
        {
          break;
        }
      }
    }
  }

  public static void BuildLookbacks( LalrState transition){
		foreach(ParserReduce parserReduce in transition.reduces.Values){
			parserReduce.BuildLookback(transition);
		}
  }

  public static void PropagateLookAheads( LalrState transition){

    foreach ( ParserReduce parserReduce in transition.reduceLookups.Keys ){
      parserReduce.m_lookAhead.Add( transition.lookAheadSet );
    }
  }

  public static void FillParseTable( LalrState transition ) {
    YyParser yyparser = transition.state.m_sgen.m_symbols;
    ParsingInfo parsinginfo = transition.GetParsingInfo();
    ParserReduce red = null;
    foreach ( ParserReduce r in transition.reduces.Values ){
      // In LALR mode a reduce qualifies when its lookahead holds this symbol; otherwise the follow
      // set of the production's left side is checked.
      if ( transition.state.m_sgen.m_lalrParser ? r.m_lookAhead.Contains( transition.symbol ) : r.m_prod.m_lhs.m_follow.Contains( transition.symbol ) ){
        // When two reduces qualify, error 12 is reported and the one later in Hashtable
        // enumeration order is kept.
        if ( red != null ){
          yyparser.erh.Error(
            new ParseError(
              12,
              string.Format( "reduce[P{0}]/reduce[P{1}] Conflict: ", red.m_prod.m_pno, r.m_prod.m_pno )
              +
              string.Format( "state:{0} incoming:{1}", transition.state.m_state, transition.symbol.GetText() )
            )
          );
        }
        red = r;
      }
    }
      // Without a shift, or on the end symbol, only a reduce can be stored; if no reduce
      // qualifies, the entry is left unchanged.
      if ( transition.shift == null || transition.symbol == yyparser.EOFSymbol ){
	if ( red != null ){
	  parsinginfo.m_parsetable[ transition.state.m_state ] = red;
	}
      }
      else{
        if ( red == null ){
  parsinginfo.m_parsetable[ transition.state.m_state ] = transition.shift;
}else{
  // Left stores the shift, right stores the reduce, and any other precedence result leaves the
  // entry as it was.
  switch ( transition.symbol.ShiftPrecedence( red.m_prod , transition.state ) ){
    case Precedence.PrecType.left:parsinginfo.m_parsetable[transition.state.m_state] = transition.shift; break;
    case Precedence.PrecType.right:parsinginfo.m_parsetable[transition.state.m_state] = red; break;
  }
      }
    }
  }
  
        
  public void PrintState()
  {
          Console.Write(" State:"+symbol.GetText());
		if (shift!=null) Console.Write(" Shift to "+shift.m_next.m_state);
		Production p;
		foreach(object o in reduces.Keys)
		{
			p=(Production)o;
			Console.Write(" Reduce pno:"+p.m_pno+" Production");
		}
		Console.WriteLine();
  }

  public void PrintSets(SymbolSet st,string s)
  {
		Console.Write("Item[state="+state.m_state+"] symbol="+symbol.GetText()+" "+s+StringTable.GetString(1213451081));
		st.Print();
  }
}
