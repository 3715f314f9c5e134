/*
 * Declares a matching repeatable assembly-only attribute in this namespace; its string argument is
 * discarded, so instances hold no state.
 */
namespace bravatia.cppcli.attributes.v
{
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : System.Attribute
    {
        public CppInlineNamespaceAttribute(string _)
        { }
    }
}
