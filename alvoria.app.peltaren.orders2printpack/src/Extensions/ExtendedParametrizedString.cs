/*
 * Builds a ParameterizedString from a template, handing prefix and postfix to the base
 * constructor. It then registers each dictionary entry through AddParameter, in the dictionary's
 * enumeration order.
 */
using System.Collections.Generic;
using Ixnezo.Foundation.Core.Value;

namespace alvoria.app.peltaren.orders2printpack.Extensions;

public class ExtendedParametrizedString : ParameterizedString{
    public ExtendedParametrizedString(string initialString, 
        IDictionary<string, string> parameters,
        string parameterPrefix = "",
        string parameterPostfix = "") : base(initialString, parameterPrefix, parameterPostfix){
        foreach (var param in parameters)
            AddParameter(param.Key, param.Value);
    }
}
