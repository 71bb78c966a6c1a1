/*
 * Lexer subtype built around a new ParserState2 with a default or supplied error handler, or
 * around an existing YyLexer, plus a public LastText field.
 */
using Tools;
using System;
public sealed class ErrorReporter : Lexer
{
     public String LastText;
    public ErrorReporter() : base( new ParserState2( new ErrorHandler( false)))
    {
    }
    public ErrorReporter( ErrorHandler handler) : base( new ParserState2( handler))
    {
    }
    public ErrorReporter( YyLexer l) : base( l)
    {
    }
}
