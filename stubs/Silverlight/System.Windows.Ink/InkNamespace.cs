// Stand-in for Silverlight's System.Windows.Ink namespace: twelve files of the program import it and
// use nothing from it, and a namespace of another assembly only exists through a type in it.
namespace System.Windows.Ink
{
    internal static class InkNamespace
    {
    }
}
