/*
 * Declares an internal, repeatable assembly-only attribute whose single string constructor
 * argument is accepted but never stored.
 */
namespace bravatia.cppcli.attributes.az
{
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : System.Attribute
    {
        public CppInlineNamespaceAttribute(string _)
        { }
    }
}
