/*
 * Static helpers that read member names, methods and attributes through reflection and expression
 * trees. The lambda overloads inspect e.Body. Property lookups unwrap a UnaryExpression, which is
 * the Convert node that appears when a value-type member is boxed to object in Func<_Ty, object>.
 * Method lookups take the MethodCallExpression. The enum helpers find the field whose name equals
 * the value's ToString() and read attributes from it, and EnumAttributeValue combines this with
 * MemberPropertyName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Reflection;

namespace Melririx.Utils
{
    public static class utReflection
    {
        /// <summary>
        /// For x =&gt; x.Age, where Age is an int, the body is Convert(x.Age), so the member is
        /// read from the unary operand. For a string Name, the body is the member access itself.
        /// </summary>
        public static string MemberPropertyName<_Ty>(Expression<Func<_Ty, object>> e)
        {
            if (e.Body is UnaryExpression)
            {
                var unary = e.Body as UnaryExpression;
                return (unary.Operand as MemberExpression).Member.Name;
            }
            else if (e.Body is MemberExpression)
            {
                var member = e.Body as MemberExpression;
                return member.Member.Name;
            }

            // Reached for bodies that are neither a conversion nor a member access, for example x
            // => x.ToString().
            throw new InvalidOperationException("Unable resolve expression!");
        }

        /// <summary>
        /// The parameterless form suits closures such as () =&gt; this.Name, where an instance is
        /// already in scope. It uses the same unwrapping.
        /// </summary>
        public static string MemberPropertyName<_Ty>(Expression<Func<_Ty>> e)
        {
            if (e.Body is UnaryExpression)
            {
                var unary = e.Body as UnaryExpression;
                return (unary.Operand as MemberExpression).Member.Name;
            }
            else if (e.Body is MemberExpression)
            {
                var member = e.Body as MemberExpression;
                return member.Member.Name;
            }

            throw new InvalidOperationException("Unable resolve expression!");
        }

        /// <summary>
        /// Returns the first DescriptionAttribute text on the value's field, or null when there is
        /// none. For example, a member declared [Description("Active")] returns "Active".
        /// </summary>
        public static string EnumDescription(this Enum e)
        {
            var descriptionAttrs = e.GetType().GetField(e.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];
            // Filtering by type makes GetCustomAttributes return a DescriptionAttribute[], so the
            // cast holds. An empty array means no description.
            if (descriptionAttrs.Count() > 0)
            {
                return descriptionAttrs[0].Description;
            }

            return null;
        }

        /// <summary>
        /// The call EnumAttributeValue&lt;DescriptionAttribute, string&gt;(value, a =&gt;
        /// a.Description) resolves the name "Description" and then reads that property from the
        /// field's first attribute.
        /// </summary>
        public static TResult EnumAttributeValue<T, TResult>(Enum e, Expression<Func<T, object>> getter) where T : Attribute
        {
            string prop = MemberPropertyName<T>(getter);

            var attributes = e.GetType().GetField(e.ToString()).GetCustomAttributes(typeof(T), false) as T[];
            // First() throws InvalidOperationException when the field has no attribute of type T.
            T attribute = attributes.First();
            var property = attribute.GetType().GetProperty(prop);

            // The boxed value must unbox to exactly TResult. An int property requested as long
            // throws InvalidCastException.
            return (TResult)property.GetValue(attribute, null);
        }

        /// <summary>
        /// Values appear in Enum.GetValues order, which is ascending by underlying value. The text
        /// is null for members without a description.
        /// </summary>
        public static IEnumerable<KeyValuePair<T, string>> EnumDescriptionToKeyValuePairs<T>()
        {
            IList<KeyValuePair<T, string>> pairs = new List<KeyValuePair<T, string>>();

            var values = Enum.GetValues(typeof(T));
            foreach (var item in values)
            {
                // Each item is a boxed enum value, so it casts to both T and Enum.
                pairs.Add(new KeyValuePair<T, string>((T)item, EnumDescription(item as Enum)));
            }

            return pairs;
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless overload. Except compares with
        /// default equality and yields each remaining value once.
        /// </summary>
        public static IEnumerable<KeyValuePair<T, string>> EnumDescriptionToKeyValuePairs<T>(params T[] exclude)
        {
            IList<KeyValuePair<T, string>> pairs = new List<KeyValuePair<T, string>>();
         
            var values = Enum.GetValues(typeof(T));
            // Enum.GetValues returns an untyped Array, so Cast<T> is needed before Except can run.
            foreach (var item in values.Cast<T>().Except(exclude).ToArray())
            {
                pairs.Add(new KeyValuePair<T, string>(item, EnumDescription(item as Enum)));
            }
            
            return pairs;

        }

        /// <summary>
        /// Matches the field name exactly and case-sensitively. For example,
        /// (typeof(utAuthenticationType), "Windows") returns that boxed value. Numeric text and
        /// comma lists do not resolve the way they do with Enum.Parse.
        /// </summary>
        public static Enum EnumMemberFromString(Type type, string fieldName)
        {
            if (!type.IsEnum)
            {
                throw new NotSupportedException("Parameter 'type' has to be enum type!");
            }

            var field = type.GetField(fieldName);

            if (field == null)
            {
                throw new ArgumentException(string.Format("Type {0} has no member {1} defined!", type.ToString(), fieldName));
            }

            return field.GetValue(null) as Enum;
        }

        /// <summary>
        /// The struct constraint still admits types such as int, so the IsEnum check is what
        /// rejects non-enums.
        /// </summary>
        public static T EnumMemberFromString<T>(string memberName) where T : struct
        {
            if (!typeof(T).IsEnum)
            {
                throw new NotSupportedException("Parameter T has to be enum type!");
            }

            var field = typeof(T).GetField(memberName);

            if (field == null)
            {
                throw new ArgumentException(string.Format("Type {0} has no member {1} defined!", typeof(T).ToString(), memberName));
            }

            // The field is static, so null is passed as the instance. The boxed constant then
            // unboxes to T.
            return (T)field.GetValue(null);
        }

        /// <summary>
        /// Uses the object's runtime type. Inherit also searches base classes. When no attribute is
        /// found, default(_TyAttr) is null because the type is constrained to Attribute.
        /// </summary>
        public static _TyAttr GetObjectAttribute<_TyAttr>(object obj, bool inherit = true) 
            where _TyAttr : Attribute
        {
            Type t = obj.GetType();

            _TyAttr[] attributes = t.GetCustomAttributes(typeof(_TyAttr), inherit) as _TyAttr[];
            if (attributes != null && attributes.Count() > 0)
            {
                return attributes[0];
            }

            return default(_TyAttr);
        }

        /// <summary>
        /// Does the same lookup on the compile-time type _Ty, so no instance is needed.
        /// </summary>
        public static _TyAttr GetTypeAttribute<_TyAttr, _Ty>(bool inherit = true)
            where _TyAttr : Attribute
        {
            Type t = typeof(_Ty);

            _TyAttr[] attributes = t.GetCustomAttributes(typeof(_TyAttr), inherit) as _TyAttr[];
            if (attributes != null && attributes.Count() > 0)
            {
                return attributes[0];
            }

            return default(_TyAttr);
        }

        /// <summary>
        /// The extension form for a Type value that is already at hand.
        /// </summary>
        public static _TyAttr GetTypeAttribute<_TyAttr>(this Type type, bool inherit = true)
            where _TyAttr : Attribute
        {
            _TyAttr[] attributes = type.GetCustomAttributes(typeof(_TyAttr), inherit) as _TyAttr[];
            if (attributes != null && attributes.Count() > 0)
            {
                return attributes[0];
            }

            return default(_TyAttr);
        }

        /// <summary>
        /// For x =&gt; x.Count(), a value-type return is wrapped in Convert, so the call is found
        /// in the unary operand. Throws when no call is found or when the method lacks the
        /// attribute.
        /// </summary>
        public static _TyAttr FindAttribute<_TyAttr, _Ty>(Expression<Func<_Ty, object>> e, bool inherit = true)
            where _TyAttr : Attribute
        {
            MethodInfo methodInfo = null;

            if (e.Body is UnaryExpression)
            {
                var unary = e.Body as UnaryExpression;
                if (unary.Operand is MethodCallExpression)
                {
                    methodInfo = (unary.Operand as MethodCallExpression).Method;
                }
            }
            else if (e.Body is MethodCallExpression)
            {
                var methodCall = e.Body as MethodCallExpression;
                methodInfo = methodCall.Method;
            }

            if (methodInfo == null)
            {
                throw new InvalidOperationException("Unable resolve expression!");
            }

            // The typed filter means only _TyAttr instances come back. Inherit includes attributes
            // on base methods that this method overrides.
            Attribute[] attributes = methodInfo.GetCustomAttributes(typeof(_TyAttr), inherit) as Attribute[];
            Attribute attribute = attributes.FirstOrDefault();

            if (attribute == null || !(attribute is _TyAttr))
            {
                throw new InvalidOperationException("Attribute is not specified!");
            }

            return (_TyAttr)attribute;
        }

        /// <summary>
        /// For void methods such as x =&gt; x.Reset(), the body is the call itself.
        /// </summary>
        public static _TyAttr FindAttribute<_TyAttr, _Ty>(Expression<Action<_Ty>> e, bool inherit = true)
            where _TyAttr : Attribute
        {
            MethodInfo methodInfo = null;

            if (e.Body is UnaryExpression)
            {
                var unary = e.Body as UnaryExpression;
                if (unary.Operand is MethodCallExpression)
                {
                    methodInfo = (unary.Operand as MethodCallExpression).Method;
                }
            }
            else if (e.Body is MethodCallExpression)
            {
                var methodCall = e.Body as MethodCallExpression;
                methodInfo = methodCall.Method;
            }

            if (methodInfo == null)
            {
                throw new InvalidOperationException("Unable resolve expression!");
            }

            Attribute[] attributes = methodInfo.GetCustomAttributes(typeof(_TyAttr), inherit) as Attribute[];
            Attribute attribute = attributes.FirstOrDefault();

            if (attribute == null || !(attribute is _TyAttr))
            {
                throw new InvalidOperationException("Attribute is not specified!");
            }

            return (_TyAttr)attribute;
        }

        /// <summary>
        /// Sets each public property of the runtime type that carries utDefaultAttribute to that
        /// attribute's Value. Properties without the attribute keep their current values. The
        /// target is returned for chaining.
        /// </summary>
        public static _Ty ResolveDefaultAttribute<_Ty>(_Ty target)
        {
            var properties = target.GetType().GetProperties();

            foreach (var p in properties)
            {
                var defaults = p.GetCustomAttributes(typeof(utDefaultAttribute), false) as utDefaultAttribute[];
                utDefaultAttribute defAttr = defaults.FirstOrDefault();
                if (defAttr != null)
                {
                    // The property needs a setter, and Value must be assignable to the property's
                    // type, or SetValue throws.
                    p.SetValue(target, defAttr.Value, null);
                }
            }

            return target;
        }

        /// <summary>
        /// Returns the called method's name, so x =&gt; x.Load() yields "Load".
        /// </summary>
        public static string MethodName<_Ty>(Expression<Func<_Ty, object>> e, bool inherit = true)
        {
            MethodInfo methodInfo = null;

            if (e.Body is UnaryExpression)
            {
                var unary = e.Body as UnaryExpression;
                if (unary.Operand is MethodCallExpression)
                {
                    methodInfo = (unary.Operand as MethodCallExpression).Method;
                }
            }
            else if (e.Body is MethodCallExpression)
            {
                var methodCall = e.Body as MethodCallExpression;
                methodInfo = methodCall.Method;
            }

            if (methodInfo == null)
            {
                throw new InvalidOperationException("Unable resolve expression!");
            }

            return methodInfo.Name;
        }

        /// <summary>
        /// The Action form covers void calls, whose body is the call itself.
        /// </summary>
        public static string MethodName<_Ty>(Expression<Action<_Ty>> e, bool inherit = true)
        {
            MethodInfo methodInfo = null;

            if (e.Body is UnaryExpression)
            {
                var unary = e.Body as UnaryExpression;
                if (unary.Operand is MethodCallExpression)
                {
                    methodInfo = (unary.Operand as MethodCallExpression).Method;
                }
            }
            else if (e.Body is MethodCallExpression)
            {
                var methodCall = e.Body as MethodCallExpression;
                methodInfo = methodCall.Method;
            }

            if (methodInfo == null)
            {
                throw new InvalidOperationException("Unable resolve expression!");
            }

            return methodInfo.Name;
        }

        /// <summary>
        /// Returns the MethodInfo itself, for callers that need its parameters or want to invoke
        /// it.
        /// </summary>
        public static MethodInfo MethodInfo<_Ty>(Expression<Func<_Ty, object>> e, bool inherit = true)
        {
            MethodInfo methodInfo = null;

            if (e.Body is UnaryExpression)
            {
                var unary = e.Body as UnaryExpression;
                if (unary.Operand is MethodCallExpression)
                {
                    methodInfo = (unary.Operand as MethodCallExpression).Method;
                }
            }
            else if (e.Body is MethodCallExpression)
            {
                var methodCall = e.Body as MethodCallExpression;
                methodInfo = methodCall.Method;
            }

            if (methodInfo == null)
            {
                throw new InvalidOperationException("Unable resolve expression!");
            }

            return methodInfo;
        }

        /// <summary>
        /// The Action form of the same lookup, for void methods.
        /// </summary>
        public static MethodInfo MethodInfo<_Ty>(Expression<Action<_Ty>> e, bool inherit = true)
        {
            MethodInfo methodInfo = null;

            if (e.Body is UnaryExpression)
            {
                var unary = e.Body as UnaryExpression;
                if (unary.Operand is MethodCallExpression)
                {
                    methodInfo = (unary.Operand as MethodCallExpression).Method;
                }
            }
            else if (e.Body is MethodCallExpression)
            {
                var methodCall = e.Body as MethodCallExpression;
                methodInfo = methodCall.Method;
            }

            if (methodInfo == null)
            {
                throw new InvalidOperationException("Unable resolve expression!");
            }

            return methodInfo;
        }
    }
}
