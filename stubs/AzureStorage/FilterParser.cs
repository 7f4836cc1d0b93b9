// Part of the Azure storage stand-in (see StorageServer.cs): the table service's $filter
// expressions, as far as WorkerThread writes them: comparisons (eq, ne, gt, ge, lt, le) of a
// property with a 'string', datetime'...' or number, joined by and / or, with not and parentheses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace AzureStorageStub
{
    public class FilterParser
    {
        readonly List<string> tokens = new List<string>();
        int position;

        public FilterParser(string filter)
        {
            foreach (Match m in Regex.Matches(filter, @"\s*(datetime'(?:[^']|'')*'|'(?:[^']|'')*'|\(|\)|[^\s()']+)"))
                tokens.Add(m.Groups[1].Value);
        }

        public Func<Dictionary<string, string>, bool> Parse()
        {
            Func<Dictionary<string, string>, bool> result = parseOr();
            if (position != tokens.Count)
                throw new FormatException("Unexpected '" + tokens[position] + "' in $filter");
            return result;
        }

        string next()
        {
            if (position >= tokens.Count)
                throw new FormatException("The $filter ends too early");
            return tokens[position++];
        }

        bool peek(string word)
        {
            return position < tokens.Count && tokens[position].Equals(word, StringComparison.OrdinalIgnoreCase);
        }

        Func<Dictionary<string, string>, bool> parseOr()
        {
            Func<Dictionary<string, string>, bool> left = parseAnd();
            while (peek("or"))
            {
                position++;
                Func<Dictionary<string, string>, bool> a = left, b = parseAnd();
                left = e => a(e) || b(e);
            }
            return left;
        }

        Func<Dictionary<string, string>, bool> parseAnd()
        {
            Func<Dictionary<string, string>, bool> left = parseTerm();
            while (peek("and"))
            {
                position++;
                Func<Dictionary<string, string>, bool> a = left, b = parseTerm();
                left = e => a(e) && b(e);
            }
            return left;
        }

        Func<Dictionary<string, string>, bool> parseTerm()
        {
            if (peek("not"))
            {
                position++;
                Func<Dictionary<string, string>, bool> inner = parseTerm();
                return e => !inner(e);
            }
            if (peek("("))
            {
                position++;
                Func<Dictionary<string, string>, bool> inner = parseOr();
                if (next() != ")")
                    throw new FormatException("Missing ')' in $filter");
                return inner;
            }
            string property = next();
            string op = next().ToLowerInvariant();
            string literal = next();
            return e =>
            {
                string value;
                if (!e.TryGetValue(property, out value))
                    return false;
                return test(op, compare(value, literal));
            };
        }

        static int compare(string value, string literal)
        {
            if (literal.StartsWith("datetime'"))
            {
                DateTimeStyles styles = DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal;
                DateTime right = DateTime.Parse(literal.Substring(9, literal.Length - 10), CultureInfo.InvariantCulture, styles);
                return DateTime.Parse(value, CultureInfo.InvariantCulture, styles).CompareTo(right);
            }
            if (literal.StartsWith("'"))
                return string.CompareOrdinal(value, literal.Substring(1, literal.Length - 2).Replace("''", "'"));
            // Numbers are compared as double, so two Int64 values above 2^53 that differ can
            // compare equal here; the table service compares Int64 values exactly.
            return double.Parse(value, CultureInfo.InvariantCulture).CompareTo(double.Parse(literal.TrimEnd('L', 'l'), CultureInfo.InvariantCulture));
        }

        static bool test(string op, int c)
        {
            switch (op)
            {
                case "eq": return c == 0;
                case "ne": return c != 0;
                case "gt": return c > 0;
                case "ge": return c >= 0;
                case "lt": return c < 0;
                case "le": return c <= 0;
            }
            throw new FormatException("Unknown operator '" + op + "' in $filter");
        }
    }
}
