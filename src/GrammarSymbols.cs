/// <summary>
/// Token and rule-node classes built on TokenBase2, IdentifierNode, ControlBase and ConfiguredView.
/// Token classes take a Tools.Lexer, except OperatorSymbol and its subclasses, which take a
/// ParseContext. They override yyname and yynum with constants, and the Cloned subclasses also fill
/// yyval. Rule nodes built from a ParseContext read earlier symbols through l.StackAt(n), cast them
/// and derive yyval or yytext from them, while the other rule classes add nothing to their bases.
/// Each such constructor depends on the stack holding the expected types at those offsets.
/// </summary>
public class SemicolonSymbol : TokenBase2
{
	public SemicolonSymbol(Tools.Lexer l) : base(l)
	{
	}
	/// <summary>
	/// Each token class returns its own class name here and a fixed number in yynum; the numbers in
	/// this file are all distinct.
	/// </summary>
	public override string yyname {
		get {
			string result = "SemicolonSymbol";
			return result;
		}
	}
	public override int yynum {
		get {
			int result = 59;
			return result;
		}
	}
}
public sealed class CommaSymbol : TokenBase2
{

	public CommaSymbol(Tools.Lexer l) : base(l)
	{
	}
	public override string yyname {
		get {
			string result = "CommaSymbol";
			return result;
		}
	}
	public override int yynum {
		get {
			int result = 7;
			return result;
		}
	}
}
public sealed class ClonedSemicolonSymbol : SemicolonSymbol
{
	public ClonedSemicolonSymbol(Tools.Lexer l) : base(l)
	{
		// Keeps the base yyname and yynum and sets yyval from yytext.Clone(), so the token carries
		// its matched text as its value.
		yyval = yytext.Clone();
	}
}
public class OperatorSymbol : TokenBase2
{
	/// <summary>
	/// Unlike most token classes here, this one and its two subclasses are constructed from a
	/// ParseContext.
	/// </summary>
	public OperatorSymbol(ParseContext l) : base(l)
	{
	}
	public override string yyname {
		get {
			string result = "OperatorSymbol";
			return result;
		}
	}
	public override int yynum {
		get {
			int result = 22;
			return result;
		}
	}
}
public sealed class ClonedStarSymbol : StarSymbol
{

	public ClonedStarSymbol(Tools.Lexer l) : base(l)
	{
		yyval = yytext.Clone();
	}
}
public sealed class ColonSymbol : TokenBase2
{

	public ColonSymbol(Tools.Lexer l) : base(l)
	{
	}
	public override string yyname {
		get {
			string result = "ColonSymbol";
			return result;
		}
	}
	public override int yynum {
		get {
			int result = 3;
			return result;
		}
	}
}
public class StarSymbol : TokenBase2
{
	public StarSymbol(Tools.Lexer l) : base(l)
	{
	}
	public override string yyname {
		get {
			string result = "StarSymbol";
			return result;
		}
	}
	public override int yynum {
		get {
			int result = 42;
			return result;
		}
	}
}
public class ParenthesisSymbol : TokenBase2
{
	public ParenthesisSymbol(Tools.Lexer l) : base(l)
	{
	}
	public override string yyname {
		get {
			string result = "ParenthesisSymbol";
			return result;
		}
	}
	public override int yynum {
		get {
			int result = 29;
			return result;
		}
	}
}


/// <summary>
/// Adds nothing, so it reports yyname "OperatorSymbol" and yynum 22 from its base.
/// </summary>
public sealed class OperatorSymbolVariant : OperatorSymbol
{
	public OperatorSymbolVariant(ParseContext l) : base(l)
	{
	}
}

public sealed class ClonedParenthesisSymbol : ParenthesisSymbol
{

	public ClonedParenthesisSymbol(Tools.Lexer l) : base(l)
	{
		yyval = yytext.Clone();
	}
}
public class OperatorSymbolAlternate : OperatorSymbol
{
	public OperatorSymbolAlternate(ParseContext l) : base(l)
	{
	}
}
public sealed class RuleSymbol : IdentifierNode
{
	public RuleSymbol(ParseContext l) : base(l)
	{
	}
}
public class RuleSymbolBase : IdentifierNode
{
	public RuleSymbolBase(ParseContext l) : base(l)
	{
	}
}
public sealed class ConcatenationSymbol : RuleSymbolBase
{

	public ConcatenationSymbol(ParseContext l) : base(l)
	{
		// Reads offset 3 as TokenNumber and offset 1 as StringLiteralToken and joins their texts:
		// texts A and B give A" || TargetSiteMethod == "B"; either cast throws if the stack holds
		// another type.
		yytext = (((TokenNumber)l.StackAt(3).yyval).yytext + "\" || TargetSiteMethod == \"" + ((StringLiteralToken)l.StackAt(1).yyval).yytext + "\"");
	}
}
public sealed class BracketSymbol : TokenBase2
{

	public BracketSymbol(Tools.Lexer l) : base(l)
	{
	}
	public override string yyname {
		get {
			string result = "BracketSymbol";
			return result;
		}
	}
	public override int yynum {
		get {
			int result = 11;
			return result;
		}
	}
}
public sealed class PipeSymbol : TokenBase2
{

	public PipeSymbol(Tools.Lexer l) : base(l)
	{
	}
	public override string yyname {
		get {
			string result = "PipeSymbol";
			return result;
		}
	}
	public override int yynum {
		get {
			int result = 5;
			return result;
		}
	}
}
public sealed class KeywordSymbol : TokenBase2
{

	public KeywordSymbol(Tools.Lexer l) : base(l)
	{
	}
	public override string yyname {
		get {
			string result = "KeywordSymbol";
			return result;
		}
	}
	public override int yynum {
		get {
			int result = 15;
			return result;
		}
	}
}
public sealed class LineEndSymbol : TokenBase2
{

	public LineEndSymbol(Tools.Lexer l) : base(l)
	{
	}
	public override string yyname {
		get {
			string result = "LineEndSymbol";
			return result;
		}
	}
	public override int yynum {
		get {
			int result = 13;
			return result;
		}
	}
}
public sealed class ValueSymbol : ControlBase
{
	public ValueSymbol(ParseContext l) : base(l)
	{
	}
}
/// <summary>
/// Base for EqualityCheckSymbol; it adds nothing to ControlBase.
/// </summary>
public class ValueSymbolBase : ControlBase
{
	public ValueSymbolBase(ParseContext l) : base(l)
	{
	}
}
public sealed class EqualityCheckSymbol : ValueSymbolBase
{

	public EqualityCheckSymbol(ParseContext l) : base(l)
	{
		// Takes the CharacterProperties value at offset 2 and the string at offset 0, skipping
		// offset 1, and stores what CharacterProperties.GreaterThan returns.
		yyval = CharacterProperties.GreaterThan((CharacterProperties)((ControlBase)l.StackAt(2).yyval).GetValue(), (string)((ParserTokenFive)l.StackAt(0).yyval).GetValue());
	}
}
public class ValueSymbolNegatable : ControlBase
{
	public ValueSymbolNegatable(ParseContext l) : base(l)
	{
	}
}
public sealed class ValueSymbolPlain : ControlBase
{
	public ValueSymbolPlain(ParseContext l) : base(l)
	{
	}
}
public sealed class InequalitySymbol : ValueSymbolNegatable
{

	public InequalitySymbol(ParseContext l) : base(l)
	{
		// Same stack layout as EqualityCheckSymbol, but the result comes from
		// CharacterProperties.GreaterOrEqual.
		yyval = CharacterProperties.GreaterOrEqual((CharacterProperties)((ControlBase)l.StackAt(2).yyval).GetValue(), (string)((ParserTokenFive)l.StackAt(0).yyval).GetValue());
	}
}
public sealed class ValueSymbolAlternate : ControlBase
{
	public ValueSymbolAlternate(ParseContext l) : base(l)
	{
	}
}
public sealed class ThresholdSymbol : ConfiguredView
{

	public ThresholdSymbol(ParseContext l) : base(l)
	{
		// The string at offset 0 goes through double.Parse, which uses the current culture, and is
		// divided by 100, so "75" becomes 0.75 before the < comparison with the value at offset 2;
		// a non-numeric string throws FormatException.
		yyval = ((CharacterProperties)((ControlBase)l.StackAt(2).yyval).GetValue() < double.Parse((string)((LexerTrimmer)l.StackAt(0).yyval).GetValue()) / 100);
	}
}
