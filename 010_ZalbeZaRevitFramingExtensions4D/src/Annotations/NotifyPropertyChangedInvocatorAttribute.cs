using System;

namespace ZalbeZa.Revit.FramingExtensions4D.Annotations
{
    /// <summary>
    /// Marks a method that raises PropertyChanged for the property it is given.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
