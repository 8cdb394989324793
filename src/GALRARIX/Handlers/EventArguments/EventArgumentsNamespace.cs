namespace GALRARIX.Handlers.EventArguments
{
    // The handlers' events pass plain values, so this namespace has no argument classes; the
    // program imports it all the same, and C# needs a type in it for that import to compile.
    internal static class EventArgumentsNamespace
    {
    }
}
