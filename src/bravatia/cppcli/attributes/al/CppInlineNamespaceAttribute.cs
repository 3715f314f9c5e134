/*
 * Defines an attribute that may be applied to an assembly repeatedly, taking one string.
 */
namespace bravatia.cppcli.attributes.al {
  using System;

  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  internal class CppInlineNamespaceAttribute : Attribute {
    public CppInlineNamespaceAttribute(string fnsname) {}
  }
}
