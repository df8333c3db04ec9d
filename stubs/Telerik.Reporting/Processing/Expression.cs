// Stand-in for Telerik Reporting (Telerik.Reporting.Processing): evaluates a text box's report expression.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Telerik.Reporting.Expressions;

namespace Telerik.Reporting.Processing
{
    // "=" followed by a term: a field of the data source's data (Fields.PolicyHolder.LastName), a parameter
    // (Parameters.CompanyName.Value), a literal ('text', True) or the call of a [Function] method of the data source's
    // assembly with terms as arguments (PostCodeToStr(Fields.PolicyHolder.PostCode)).
    internal class Expression
    {
        private readonly Report _report;
        private readonly object _data;
        private readonly Dictionary<string, MethodInfo> _functions;
        private string _text;
        private int _position;

        public Expression(Report report)
        {
            _report = report;
            var source = Activator.CreateInstance(Type.GetType(report.DataSource.DataSource, true));
            _data = source.GetType().GetMethod(report.DataSource.DataMember).Invoke(source, null);
            _functions = source.GetType().Assembly.GetTypes()
                .SelectMany(x => x.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .Where(x => x.IsDefined(typeof(FunctionAttribute), false))
                .ToDictionary(x => x.Name);
        }

        public object Evaluate(string value)
        {
            _text = value;
            // Position 1 skips the first character unchecked. Telerik shows a value without '=' as
            // plain text, while here that character is lost.
            _position = 1;
            // Only one term is read. Operators and Telerik's built-in functions such as IIf are
            // not parsed here, so such text throws.
            var result = this.Term();
            if (this.Skip() != '\0')
                throw new FormatException("Unexpected text in expression: " + value);
            return result;
        }

        private object Term()
        {
            if (this.Skip() == '\'')
            {
                int end = _text.IndexOf('\'', _position + 1);
                var literal = _text.Substring(_position + 1, end - _position - 1);
                _position = end + 1;
                return literal;
            }

            int start = _position;
            while (_position < _text.Length && (char.IsLetterOrDigit(_text[_position]) || _text[_position] == '_' || _text[_position] == '.'))
                _position++;
            var word = _text.Substring(start, _position - start);

            if (this.Skip() == '(')
            {
                _position++;
                var arguments = new List<object>();
                while (this.Skip() != ')')
                {
                    arguments.Add(this.Term());
                    if (this.Skip() == ',')
                        _position++;
                }
                _position++;
                return _functions[word].Invoke(null, arguments.ToArray());
            }
            if (word.StartsWith("Fields."))
                return word.Split('.').Skip(1).Aggregate(_data, (x, name) => x == null ? null : x.GetType().GetProperty(name).GetValue(x, null));
            if (word.StartsWith("Parameters.") && word.EndsWith(".Value"))
                return _report.ReportParameters.Single(x => x.Name == word.Split('.')[1]).Value;
            return bool.Parse(word);
        }

        // Skips white space; the next character, or '\0' at the end.
        private char Skip()
        {
            while (_position < _text.Length && char.IsWhiteSpace(_text[_position]))
                _position++;
            return _position < _text.Length ? _text[_position] : '\0';
        }
    }
}
