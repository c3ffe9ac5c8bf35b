/*
 * Defines attribute classes that store a name string given to their constructor. Their Name
 * properties have private setters, so the value can only be set when the attribute is constructed.
 */
using System;
// ReSharper disable UnusedAutoPropertyAccessor.Global

namespace JoystickProgrammer.Annotations
{
  /// <summary>
  /// Allowed on properties, fields and parameters, and, since AllowMultiple is not set, at most
  /// once per target.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property |
                  AttributeTargets.Field |
                  AttributeTargets.Parameter)]
  public sealed class HtmlElementAttributesAttribute : Attribute
  {
    /// <summary>
    /// The parameterless form leaves Name null, which is why Name is marked CanBeNull here.
    /// </summary>
    public HtmlElementAttributesAttribute() {}
    public HtmlElementAttributesAttribute([NotNull] string name)
    {
      Name = name;
    }
    [CanBeNull] public string Name { get; private set; }
  }

  [AttributeUsage(AttributeTargets.Property |
                  AttributeTargets.Field |
                  AttributeTargets.Parameter)]
  public sealed class HtmlAttributeValueAttribute : Attribute
  {
    /// <summary>
    /// Its only constructor requires a name, so unlike the attribute above, Name is marked NotNull.
    /// </summary>
    public HtmlAttributeValueAttribute([NotNull] string name)
    {
      Name = name;
    }

    [NotNull] public string Name { get; private set; }
  }

  /// <summary>
  /// AllowMultiple lets one assembly carry several of these, each holding one name.
  /// </summary>
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class RazorImportNamespaceAttribute : Attribute
  {
    public RazorImportNamespaceAttribute([NotNull] string name)
    {
      Name = name;
    }
    [NotNull] public string Name { get; private set; }
  }
}

namespace JoystickProgrammer.Annotations
{
  /// <summary>
  /// Marks a member whose value is never null.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property |
                  AttributeTargets.Delegate | AttributeTargets.Field | AttributeTargets.Event)]
  public sealed class NotNullAttribute : Attribute { }

  /// <summary>
  /// Marks a member whose value may be null.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property |
                  AttributeTargets.Delegate | AttributeTargets.Field | AttributeTargets.Event)]
  public sealed class CanBeNullAttribute : Attribute { }

  /// <summary>
  /// Marks the method that raises PropertyChanged.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method)]
  public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute { }
}
