using System;
using System.Collections.Generic;

namespace Ixnezo.Foundation.Core.Value
{
    /// <summary>
    /// A string with named parameters written as prefix + name + postfix, e.g. {name}.
    /// </summary>
    public class ParameterizedString
    {
        private readonly string _initialString;
        private readonly string _parameterPrefix;
        private readonly string _parameterPostfix;
        private readonly Dictionary<string, string> _parameters = new Dictionary<string, string>();

        public ParameterizedString(string initialString, string parameterPrefix, string parameterPostfix)
        {
            _initialString = initialString ?? throw new ArgumentNullException(nameof(initialString));
            _parameterPrefix = parameterPrefix ?? string.Empty;
            _parameterPostfix = parameterPostfix ?? string.Empty;
        }

        public void AddParameter(string name, string value)
        {
            _parameters[name] = value;
        }

        /// <summary>
        /// The initial string with every known parameter replaced by its value; a name never added
        /// stays as written.
        /// </summary>
        public override string ToString()
        {
            var result = _initialString;
            foreach (var parameter in _parameters)
                result = result.Replace(_parameterPrefix + parameter.Key + _parameterPostfix, parameter.Value ?? string.Empty);

            return result;
        }
    }
}
