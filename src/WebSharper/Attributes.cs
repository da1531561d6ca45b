using System;

namespace WebSharper
{
    /// <summary>
    /// Marks the name a type goes by in the generated JavaScript; nothing in this assembly reads it.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NameAttribute : Attribute
    {
        public NameAttribute(string name) { }
    }

    /// <summary>
    /// Marks code that is compiled to JavaScript; nothing in this assembly reads it.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class JavaScriptAttribute : Attribute
    {
    }
}
