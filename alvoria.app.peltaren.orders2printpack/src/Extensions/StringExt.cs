using System;
using System.Collections.Generic;
using System.Linq;

namespace alvoria.app.peltaren.orders2printpack.Extensions;

public static class StringExt {
  /// <summary>	Converts the input string to quoted string. </summary>
  /// <param name="str">	The string to act on. </param>
  /// <returns>	Input string converted to quoted string </returns>
  public static string ToQuotedString(this string str) => str != null ? str.ToDecoratedString("\"") : string.Empty;

  /// <summary>	Convert string type to decorated string. </summary>
  /// <param name="str">				   	The string to act on. </param>
  /// <param name="leftDecoration">	  	The left decoration. </param>
  /// <param name="rightDecoration">	  	The right decoration. </param>
  /// <returns>	Input string converted to decorated string </returns>
  public static string ToDecoratedString(this string str, string? leftDecoration, string? rightDecoration) =>
  str != null ? leftDecoration + str + rightDecoration : string.Empty;

  /// <summary>	Convert string type to decorated string. </summary>
  /// <param name="str">	   	The string to act on. </param>
  /// <param name="bothDecoration">	  	The any decoration text. </param>
  /// <returns>	Input string converted to decorated string </returns>
  public static string ToDecoratedString(this string str, string bothDecoration) => str.ToDecoratedString(bothDecoration, bothDecoration);

  /// <summary>
  /// Returns each value that appears more than once, once each; comparison is ordinal and
  /// case-sensitive.
  /// </summary>
  public static IEnumerable<string> GetDuplicates(this IEnumerable<string> source){
    if (source == null) {
      throw new ArgumentNullException("source");
    }

    return from x in source
		group x by x into g
		where g.Count() > 1
		select g.Key;
  }
}
