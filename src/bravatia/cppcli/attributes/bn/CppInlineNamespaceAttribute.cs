/*
 * Marks an assembly, possibly many times, with one string argument.
 */
namespace bravatia.cppcli.attributes.bn {
  using System;

  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  internal class CppInlineNamespaceAttribute : Attribute {
    /// <summary>
    /// The argument is not stored, and no member of this type exposes it.
    /// </summary>
    public CppInlineNamespaceAttribute(string fnsname) {}
  }
}
