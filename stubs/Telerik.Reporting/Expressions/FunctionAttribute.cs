// Stand-in for Telerik Reporting (Telerik.Reporting.Expressions): the attributes that describe user functions.
using System;

namespace Telerik.Reporting.Expressions
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false)]
    public class FunctionAttribute : Attribute
    {
        public string Category { get; set; }

        public string Namespace { get; set; }

        public bool IsVisible { get; set; }

        public string Description { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public class ExampleAttribute : Attribute
    {
        public string Text { get; set; }
    }
}
