/*
 * Builds its text from the identifier at frame 3 and the string literal at frame 1, joined by
 * StringTable pieces. It picks one of three forms by comparing the identifier with the parser
 * state's ExpectedTypeName and by whether the literal is empty. The parser must be a ParserState,
 * because the casts below throw otherwise.
 */
using System;
using Tools;

public sealed class ConcatenatedStringNode : ReaderSymbolBase
{
    public ConcatenatedStringNode(ParseContext parser)
        : base(parser)
    {
        // The identifier is trimmed only for this comparison and is appended untrimmed. A mismatch
        // uses the literal as is and leaves ModuleName out.
        if (((IdentifierNode)parser.PeekFrame(3).Symbol).GetText().Trim() != ((ParserState)parser).ExpectedTypeName)
        {
            this.SetText(((IdentifierNode)parser.PeekFrame(3).Symbol).GetText() + StringTable.Get(1213463335) + ((StringLiteralToken)parser.PeekFrame(1).Symbol).GetText() + StringTable.Get(1213463255));
        }
        else if (((StringLiteralToken)parser.PeekFrame(1).Symbol).GetText().Length == 0)
        {
            this.SetText(((IdentifierNode)parser.PeekFrame(3).Symbol).GetText() + StringTable.Get(1213463335) + ((ParserState)parser).ModuleName + StringTable.Get(1213463255));
        }
        else
        {
            // A matching identifier with a nonempty literal uses both ModuleName and the literal,
            // with one more table string between them.
            this.SetText(((IdentifierNode)parser.PeekFrame(3).Symbol).GetText() + StringTable.Get(1213463335) + ((ParserState)parser).ModuleName + StringTable.Get(1213462772) + ((StringLiteralToken)parser.PeekFrame(1).Symbol).GetText() + StringTable.Get(1213463255));
        }
    }
}
