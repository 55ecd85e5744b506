/*
 * Reads and writes delimited text for two kinds of callers. CsvParser maps rows onto objects whose
 * properties carry CsvColumnAttribute, matching fields by fixed index or by header name. CsvUtils
 * loads files into DataTables or dictionary lists and writes DataTables back. All readers split
 * records with ParseCsvLine and join a quoted field's lines with ReadRecord. Header lines,
 * however, are read with ReadLine, so a header cannot hold a quoted line break.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Abstractions;
using System.Reflection;
using System.Text;
using System.Data;

namespace alvoria.app.peltaren.orders2printpack.Extensions{
    /// <summary>
    /// Name is matched against the header row while Index stays at -1; a set Index picks a field by
    /// position and also orders columns on save.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class CsvColumnAttribute : Attribute{
        public string Name { get; }
        public int Index { get; set; }

        public CsvColumnAttribute(string name){
            Name = name;
            Index = -1;
        }
    }

    public class CsvParser{
        /// <summary>
        /// Yields objects lazily, so the file stays open until enumeration ends or the iterator is
        /// disposed. Rows that parse to nothing are skipped, and properties whose field is absent
        /// or blank keep their defaults.
        /// </summary>
        public static IEnumerable<TClass> Parse<TClass>(string filePath, bool hasHeaderRow = true, string delimiter = ",")
            where TClass : new(){
            using var reader = new StreamReader(filePath);
            var properties = typeof(TClass).GetProperties()
                .Where(p => p.GetCustomAttribute<CsvColumnAttribute>() != null)
                .ToList();

            string[]? headers = null;
            if (hasHeaderRow){
                var headerLine = reader.ReadLine();
                headers = ParseCsvLine(headerLine, delimiter);
            }

            while (!reader.EndOfStream){
                var line = reader.ReadRecord();
                var values = ParseCsvLine(line, delimiter);

                if (values == null || values.Length == 0)
                    continue;

                var item = new TClass();
                foreach (var prop in properties){
                    var attr = prop.GetCustomAttribute<CsvColumnAttribute>()!;

                    // A fixed Index wins; otherwise the name is looked up case-sensitively in the
                    // header, and a miss gives -1, leaving the property unset. With no header row
                    // and no Index, the property is never filled.
                    var index = attr?.Index;
                    if (index == null || index == -1){
                        if (headers != null)
                            index = Array.IndexOf(headers, attr?.Name);
                    }

                    // Fields past the end of a short row are skipped, e.g. Index 3 on a row of
                    // three values leaves the property untouched.
                    if (index is not -1 or null && index < values.Length){
                        SetPropertyValue(item, prop, values[index.Value]);
                    }
                }

                yield return item;
            }
        }

        public static void Save<TClass>(IEnumerable<TClass> data, string filePath, bool includeHeader = true, string delimiter = ",")
        {
            // Columns are written in ascending Index order, with properties left at -1 ahead of
            // indexed ones; OrderBy keeps the reflection order among equal indexes.
            var properties = typeof(TClass).GetProperties()
                .Where(p => p.GetCustomAttribute<CsvColumnAttribute>() != null)
                .OrderBy(p => p.GetCustomAttribute<CsvColumnAttribute>()?.Index)
                .ToList();

            // Overwrites any existing file, writing UTF-8 with a byte-order mark.
            using var writer = new StreamWriter(filePath, false, Encoding.UTF8);

            if (includeHeader)
            {
                var headerLine = string.Join(delimiter, properties.Select(p => QuoteField(p.GetCustomAttribute<CsvColumnAttribute>()?.Name)));
                writer.WriteLine(headerLine);
            }

            foreach (var item in data)
            {
                var values = new StringBuilder();
                foreach (var prop in properties)
                {
                    if (values.Length > 0)
                        values.Append(delimiter);

                    var value = prop.GetValue(item);
                    values.Append(QuoteField(FormatValue(value)));
                }

                writer.WriteLine(values.ToString());
            }
        }

        /// <summary>
        /// Splits one record on a delimiter of any length, honouring quoted fields and doubled quotes
        /// inside them; Parse and CsvUtils hand in a record from ReadRecord, a quoted field's lines
        /// already joined.
        /// </summary>
        internal static string[]? ParseCsvLine(string? line, string delimiter){
            // Returns null for a null or empty record so callers can skip it; otherwise at least
            // one field comes back.
            if (string.IsNullOrEmpty(line))
                return null;

            var values = new List<string>();
            var currentValue = new StringBuilder();
            var inQuotes = false;

            // For a,"b ""c""",d with delimiter , this yields a, then b "c", then d. A quote met
            // inside an unquoted field also switches quoting on. Every field is trimmed, including
            // spaces just inside its quotes.
            for (var i = 0; i < line.Length; i++){
                if (inQuotes) {
                    if (line[i] == '\"') {
                        // A quote closes the field unless another quote follows; that pair is then
                        // taken below as one literal quote.
                        if (i + 1 == line.Length || line[i + 1] != '\"') {
                            inQuotes = false;
                            continue;
                        }
                    }

                    if (line[i] == '\"' && (i + 1 < line.Length && line[i + 1] == '\"')) {
                        currentValue.Append('\"');
                        i++;
                    } else {
                        currentValue.Append(line[i]);
                    }
                    continue;
                }

                switch (line[i]) {
                    case '\"':
                        inQuotes = true;
                        break;
                    // A multi-character delimiter must match in full here, e.g. ;; on a;;b gives a
                    // and b, while a single ; in a;b stays part of the field.
                    case var _ when line[i..].StartsWith(delimiter): // Found unquoted delimiter
                        values.Add(currentValue.ToString().Trim());
                        currentValue.Clear();
                        i += delimiter.Length - 1; // Skip the rest of the delimiter
                        break;
                    default:
                        currentValue.Append(line[i]);
                        break;
                }
            }

            // Add last field
            values.Add(currentValue.ToString().Trim());

            // The last field is always added, so a trailing delimiter gives a final empty field,
            // e.g. a, yields a and an empty string.
            return values.ToArray();
        }

        /// <summary>
        /// Blank fields leave the property at its default. int and DateTime parse with the current
        /// culture, double with invariant culture, and enums by name or number, case-sensitively. A
        /// conversion error is printed to the console and the row goes on with that property unset.
        /// </summary>
        private static void SetPropertyValue(object? obj, PropertyInfo prop, string value){
            if (string.IsNullOrWhiteSpace(value))
                return;

            try{
                object convertedValue;
                // A nullable property converts as its underlying type.
                var type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;

                if (type == typeof(string)){
                    convertedValue = value;
                } else if (type == typeof(int)){
                    convertedValue = int.Parse(value);
                } else if (type == typeof(double)){
                    convertedValue = double.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                } else if (type == typeof(DateTime)){
                    convertedValue = DateTime.Parse(value);
                } else if (type == typeof(bool)){
                    convertedValue = bool.Parse(value);
                } else{
                    convertedValue = type.IsEnum ? Enum.Parse(type, value) : Convert.ChangeType(value, type);
                }

                prop.SetValue(obj, convertedValue);
            } catch (Exception ex){
                Console.WriteLine($"Error setting property {prop.Name}: {ex.Message}");
            }
        }

        /// <summary>
        /// Dates use a fixed yyyy-MM-dd HH:mm:ss pattern and other formattable values use invariant
        /// culture, so a double 1.5 is written as 1.5 under any locale.
        /// </summary>
        private static string FormatValue(object? value){
            if (value == null)
                return string.Empty;

            if (value is DateTime dateTime)
                return dateTime.ToString("yyyy-MM-dd HH:mm:ss");

            if (value is IFormattable formattable)
                return formattable.ToString(null, System.Globalization.CultureInfo.InvariantCulture);

            return value.ToString();
        }

        private static string EscapeField(string field){
            if (string.IsNullOrEmpty(field))
                return string.Empty;
            return field.Contains(',') || field.Contains('"') || field.Contains('\n') ? QuoteField(field) : field;
        }

        /// <summary>
        /// Always wraps and doubles inner quotes; null or empty becomes two quotes, which
        /// ParseCsvLine reads back as an empty field.
        /// </summary>
        private static string QuoteField(string? field){
            if (string.IsNullOrEmpty(field))
                return "\"\"";
            return $"\"{field.Replace("\"", "\"\"")}\"";
        }

    }

    public static class CsvUtils{
        /// <summary>
        /// Reads one record: while a quote is still open, the next line belongs to the same record,
        /// so a quoted field reads back with its line breaks.
        /// </summary>
        internal static string? ReadRecord(this StreamReader reader)
        {
            var line = reader.ReadLine();
            // Quote-count parity decides: a doubled quote adds two and keeps the count even, so
            // only an unmatched quote pulls in the next line. At end of stream the record is
            // returned as it stands.
            while (line.Count(c => c == '\"') % 2 == 1 && !reader.EndOfStream)
                line += Environment.NewLine + reader.ReadLine();
            return line;
        }

        /// <summary>
        /// Every column is a string column. With a header row, names come from it trimmed, and a
        /// repeated name makes Columns.Add throw. Without one, the first non-empty record fixes the
        /// count as Column1, Column2 and so on.
        /// </summary>
        public static DataTable CsvToDataTable(this IFileSystem fs, string csvFile, string delimiter = ",", bool hasHeaderRow = true)
        {
            if (!fs.File.Exists(csvFile))
            {
                throw new FileNotFoundException($"File '{csvFile}' not found!", csvFile);
            }

            var dataTable = new DataTable();

            using (var sr = fs.File.OpenText(csvFile))
            {
                string[]? columns = null;

                if (hasHeaderRow) {
                    columns = CsvParser.ParseCsvLine(sr.ReadLine(), delimiter);

                    // An empty first line gives a table with no columns and no rows.
                    if (columns == null)
                        return dataTable;

                    foreach (var column in columns)
                    {
                        dataTable.Columns.Add(column.Trim());
                    }
                }

                while (!sr.EndOfStream)
                {
                    var data = CsvParser.ParseCsvLine(sr.ReadRecord(), delimiter);

                    if (data == null)
                        continue;

                    if (columns == null)
                    {
                        columns = new string[data.Length];
                        for (var i = 0; i < data.Length; i++)
                        {
                            columns[i] = $"Column{i + 1}";
                            dataTable.Columns.Add(columns[i]);
                        }
                    }

                    var row = dataTable.NewRow();
                    // Extra fields are dropped and missing ones stay DBNull, e.g. a four-field
                    // record in a three-column table keeps only the first three.
                    for (var i = 0; i < Math.Min(columns.Length, data.Length); i++)
                        row[i] = data[i];

                    dataTable.Rows.Add(row);
                }

                return dataTable;
            }
        }

        /// <summary>
        /// Always writes a header row, optionally renamed through the callback, then one line per
        /// row. Null and DBNull cells become empty fields.
        /// </summary>
        public static void DataTableToCsv(IFileSystem fs, DataTable dataTable, string filePath, string delimiter = ",", Func<string, string>? processColumnCallback = null)
        {
            using (var sw = fs.File.CreateText(filePath))
            {
                // Write headers
                sw.WriteLine(string.Join(delimiter,
                    dataTable.Columns.Cast<DataColumn>().Select(column => QuoteValue(processColumnCallback == null ? column.ColumnName : processColumnCallback(column.ColumnName), delimiter))));

                // Write data
                foreach (DataRow row in dataTable.Rows)
                {
                    sw.WriteLine(string.Join(delimiter, 
                        row.ItemArray.Select(field => QuoteValue(field?.ToString(), delimiter))));
                }
            }
        }

        /// <summary>
        /// The first line is always the header. Each row maps every trimmed header name to a field:
        /// missing fields become empty strings, extra fields are dropped, and a repeated header
        /// name keeps the later field.
        /// </summary>
        public static List<Dictionary<string, string>> CsvToDictionaryList(IFileSystem fs, string csvFile, string delimiter = ",")
        {
            if (!fs.File.Exists(csvFile))
            {
                throw new FileNotFoundException($"File '{csvFile}' not found!", csvFile);
            }

            var result = new List<Dictionary<string, string>>();

            using (var sr = fs.File.OpenText(csvFile))
            {
                var columns = CsvParser.ParseCsvLine(sr.ReadLine(), delimiter);

                if (columns == null)
                    return result;

                while (!sr.EndOfStream)
                {
                    var data = CsvParser.ParseCsvLine(sr.ReadRecord(), delimiter);

                    if (data == null)
                        continue;

                    var row = new Dictionary<string, string>();
                    for (var i = 0; i < columns.Length; i++)
                        row[columns[i].Trim()] = i < data.Length ? data[i] : string.Empty;

                    result.Add(row);
                }

                return result;
            }
        }

        /// <summary>
        /// Unlike QuoteField, this quotes only when needed. Null and empty both give an empty
        /// field, so they read back the same.
        /// </summary>
        private static string QuoteValue(string? value, string delimiter)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;

            // Check if value needs quoting (contains delimiter, quotes, or line breaks)
            if (value.Contains(delimiter) || value.Contains("\"") || value.Contains("\r") || value.Contains("\n"))
            {
                // Escape quotes by doubling them and wrap the whole value in quotes
                return $"\"{value.Replace("\"", "\"\"")}\"";
            }
            
            return value;
        }
    }
}
