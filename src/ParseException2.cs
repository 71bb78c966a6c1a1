/*
 * Has the same constructors as ParseException except the Node form, each forwarding to ParseError.
 * Raise throws this object and never touches the handler.
 */
using System;
using Tools;

public sealed class ParseException2 : ParseError {
    public ParseException2 ( int code, String context ) : base ( code, context ) { }
    public ParseException2 ( int code, Lexer lt, String context )
        : base ( code, lt, lt.yytext, context ) { }
    public ParseException2 ( int code, Lexer lt, String context, String e )
        : base ( code, lt, lt.m_pch, context, e ) { }
    /// <summary>
    /// Here the position is the caller's beg value rather than one read from the lexer.
    /// </summary>
    public ParseException2 ( int code, Lexer lt, int beg, String context, String e )
        : base ( code, lt, beg, context, e ) { }
    public ParseException2 ( int code, TokenBase2 a, String context )
        : base ( code, a, context ) { }
    public ParseException2 ( int code, SourceSpan file, String context, String rd ) 
	: base ( code, file, context, rd ) { }

    public override void Raise ( ErrorHandler eh ) { throw this; }
}
