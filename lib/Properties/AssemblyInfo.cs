using System.Runtime.CompilerServices;

// The accessors name the merged LitJson package's internal types (FsmContext, ParserToken, Condition,
// WriterContext, the metadata structs and the delegates) at compile time.
[assembly: InternalsVisibleTo("LinqToTwitter_Accessor")]
