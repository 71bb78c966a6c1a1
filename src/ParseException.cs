/*
 * Defines a parse error that carries a numeric code and context text and gets its position from a
 * lexer, token, node or source span, passing each to ParseError. Raise ignores the handler and
 * throws the object itself.
 */
using System;
using Tools;

public sealed class ParseException : ParseError {
    public ParseException ( int code, String context ) : base ( code, context ) { }
    public ParseException ( int code, Lexer lt, String context )
        : base ( code, lt, lt.yytext, context ) { }
    /// <summary>
    /// Unlike the three-argument form, which passes lt.yytext, this form passes lt.m_pch along with
    /// the extra string e.
    /// </summary>
    public ParseException ( int code, Lexer lt, String context, String e )
        : base ( code, lt, lt.m_pch, context, e ) { }
    public ParseException ( int code, Lexer lt, int beg, String context, String e )
        : base ( code, lt, beg, context, e ) { }
    public ParseException ( int code, TokenBase2 a, string context )
        : base ( code, a, context ) { }
    public ParseException ( int code, Node ty, String context )
        : base ( code, ty, context ) { }
    public ParseException ( int code, SourceSpan file, String context, String rd ) 
	: base ( code, file, context, rd ) { }


    public override void Raise ( ErrorHandler eh ) { throw this; }
}
