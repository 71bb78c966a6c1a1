/*
 * ControlBase node whose only member forwards the parse context.
 */
using Tools;

public sealed class TypeNode : ControlBase
{
        public TypeNode( ParseContext context ) : base(context)
    {
    }
}
