/*
 * Declares a marker attribute with no data that may be applied only to methods.
 */
using System;

namespace MisaDex.Formulas
{
    [AttributeUsage(AttributeTargets.Method)]
    class NonExecutable : Attribute
    {
    }
}
