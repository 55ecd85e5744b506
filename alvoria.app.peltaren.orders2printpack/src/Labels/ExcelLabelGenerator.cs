using System.Data;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Font = DocumentFormat.OpenXml.Spreadsheet.Font;
using Color = DocumentFormat.OpenXml.Spreadsheet.Color;

namespace alvoria.app.peltaren.orders2printpack.Labels;

public class ExcelLabelGenerator
{
    private const double DEFAULT_ROW_HEIGHT = 15;

    // Style indices for different combinations of styles
    private const int BORDER_STYLE_ID = 1;
    private const int STYLE_NORMAL = 0;             // Normal text
    private const int STYLE_BORDER = 1;             // Text with border
    private const int STYLE_BOLD = 2;               // Bold text
    private const int STYLE_ITALIC = 3;             // Italic text
    private const int STYLE_UNDERLINE = 4;          // Underlined text
    private const int STYLE_BOLD_BORDER = 5;        // Bold text with border
    private const int STYLE_ITALIC_BORDER = 6;      // Italic text with border
    private const int STYLE_UNDERLINE_BORDER = 7;   // Underlined text with border
    private const int STYLE_FONT_SIZE_START = 8;    // Base index for font sizes
    private static readonly Regex TemplatePattern = new(@"\{([^{}]+)\}", RegexOptions.Compiled);
    private static readonly Regex BoldPattern = new Regex(@"\*\*(.+?)\*\*", RegexOptions.Compiled);
    // Underscore markers count only outside a word, so values such as 2026_12_01 keep their underscores.
    private static readonly Regex ItalicPattern = new Regex(@"(?<!\w)__(.+?)__(?!\w)", RegexOptions.Compiled);
    private static readonly Regex UnderlinePattern = new Regex(@"(?<!\w)_(.+?)_(?!\w)", RegexOptions.Compiled);
    private static readonly Regex FontSizePattern = new Regex(@"\^\^(\d+)\^(.*?)\^\^", RegexOptions.Compiled);

    private readonly string _labelTemplate;
    public ExcelLabelGenerator(string labelTemplate)
    {
        _labelTemplate = labelTemplate ?? throw new ArgumentNullException(nameof(labelTemplate));
    }
    public ExcelLabelGenerator()
    {
        _labelTemplate = string.Empty;
    }

    public bool GenerateLabels(DataTable data, string outputPath,
        int columnsPerPage, int rowsPerPage,
        double labelWidthPt = 200, double labelHeightPt = 120)
    {
        // An empty table is rejected here rather than producing a sheet with no rows.
        if (data == null || data.Rows.Count == 0)
        {
            throw new ArgumentException("Data table cannot be null or empty");
        }

        if (columnsPerPage <= 0 || rowsPerPage <= 0)
        {
            throw new ArgumentException("Columns and rows per page must be greater than zero");
        }

        // Any failure after the arguments are validated, including I/O on outputPath, is reported
        // through the return value and the console, not as an exception.
        try
        {
            // Create a spreadsheet document
            using var document = SpreadsheetDocument.Create(outputPath, SpreadsheetDocumentType.Workbook);

            // Add a workbook part
            var workbookPart = document.AddWorkbookPart();
            workbookPart.Workbook = new Workbook();

            // Add stylesheet part with styles
            var stylesPart = workbookPart.AddNewPart<WorkbookStylesPart>();
            stylesPart.Stylesheet = CreateStylesheet();
            stylesPart.Stylesheet.Save();

            // Add a worksheet part
            var worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
            worksheetPart.Worksheet = new Worksheet(new SheetData());

            // Add sheet
            var sheets = workbookPart.Workbook.AppendChild(new Sheets());
            var sheet = new Sheet
            {
                Id = workbookPart.GetIdOfPart(worksheetPart),
                SheetId = 1,
                Name = "Labels"
            };

            sheets.Append(sheet);

            var sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();

            // Setup page setup for printing
            var pageSetup = new PageSetup
            {
                PaperSize = 9, // A4
                Orientation = OrientationValues.Portrait,
                FitToWidth = 1,
                FitToHeight = 0
            };

            var pageMargins = new PageMargins
            {
                Top = 0.75,
                Bottom = 0.75,
                Left = 0.7,
                Right = 0.7,
                Header = 0.3,
                Footer = 0.3
            };

            // Both elements are appended after SheetData, pageMargins before pageSetup as the
            // schema orders them. Element order inside a worksheet is fixed by the schema, so
            // moving these calls changes whether the file opens.
            worksheetPart.Worksheet.AppendChild(pageMargins);
            worksheetPart.Worksheet.AppendChild(pageSetup);

            // Create a columns element and add column definitions
            var columns = new Columns();

            // Calculate column width in characters (Excel uses character width units)
            double columnWidthChars = labelWidthPt / 7; // Approximate conversion factor

            for (int col = 1; col <= columnsPerPage; col++)
            {
                columns.Append(new Column
                {
                    Min = (uint)col,
                    Max = (uint)col,
                    Width = columnWidthChars,
                    CustomWidth = true
                });
            }

            // Insert columns before sheet data
            worksheetPart.Worksheet.InsertBefore(columns, sheetData);

            // Add rows
            var rowsByIndex = new Dictionary<uint, Row>();

            for (int i = 0; i < data.Rows.Count; i++)
            {
                int col = i % columnsPerPage + 1;
                // Row within the page (1..rowsPerPage). With 3 columns and 4 rows per page, record
                // 13 lands on page 2 (index 12 / 3 / 4 = 1), page row 1, column 1, so rowIndex = 1
                // * 4 + 1 = 5. Pages therefore follow one another as consecutive sheet rows, with
                // no gap or explicit page break between them.
                int row = (i / columnsPerPage) % rowsPerPage + 1;
                // Integer division truncates at each step, so i / columnsPerPage / rowsPerPage is
                // the zero-based page number. rowIndex starts at 1, which is the form spreadsheet
                // row numbers take.
                uint rowIndex = (uint)((i / columnsPerPage / rowsPerPage) * rowsPerPage + row);

                // Create or get row
                if (!rowsByIndex.TryGetValue(rowIndex, out var rowElement))
                {
                    rowElement = new Row
                    {
                        RowIndex = rowIndex,
                        Height = labelHeightPt,
                        CustomHeight = true
                    };
                    rowsByIndex.Add(rowIndex, rowElement);
                }

                // Create cell
                string cellRef = ColumnIndexToLetters(col);
                string cellValue = GenerateLabelContent(data.Rows[i]);

                // Every label uses cell format 1 (border, normal font). The markup inside the text
                // is applied per run, not through the cell style.
                var cell = CreateCell(cellRef, rowIndex, cellValue, STYLE_BORDER);
                rowElement.Append(cell);
            }

            // Append all rows in order
            foreach (var rowElement in rowsByIndex.Values.OrderBy(r => r.RowIndex))
            {
                sheetData?.Append(rowElement);
            }

            // Save worksheet
            worksheetPart.Worksheet.Save();

            // Save workbook
            workbookPart.Workbook.Save();
            return true;
        }
        catch (Exception ex)
        {
            Console.WriteLine("Error generating Excel labels: " + ex.Message);
            return false;
        }
    }

    /// <summary>
    /// The result goes past the formats built in CreateStylesheet. For size 8 without a border it
    /// returns 8 + 16 = 24, but that size's format sits at index 8. Nothing shown calls this
    /// method.
    /// </summary>
    private uint GetFontSizeStyle(int fontSize, bool withBorder)
    {
        // Calculate style index based on font size and border
        int offset = (fontSize * 2) + (withBorder ? 1 : 0);
        return (uint)(STYLE_FONT_SIZE_START + offset);
    }

    /// <summary>
    /// This method strips the markers from the text in place and reports a single style for the
    /// whole remaining string. So "**a** b" yields "a b", all of it bold.
    /// </summary>
    private TextStyle ParseTextStyle(ref string text)
    {
        var style = new TextStyle();
        bool changed;

        // Loops so that nested markers get peeled one layer per pass, for example "**__x__**". It
        // stops once a full pass changes nothing.
        do
        {
            changed = false;

            // Parse bold text (**text**)
            if (BoldPattern.IsMatch(text))
            {
                style.IsBold = true;
                var newText = BoldPattern.Replace(text, "$1");
                if (newText != text)
                {
                    text = newText;
                    changed = true;
                }
            }

            // Parse italic text (__text__)
            if (ItalicPattern.IsMatch(text))
            {
                style.IsItalic = true;
                var newText = ItalicPattern.Replace(text, "$1");
                if (newText != text)
                {
                    text = newText;
                    changed = true;
                }
            }

            // Parse underlined text (_text_) - must come after italic to avoid conflicts
            if (UnderlinePattern.IsMatch(text))
            {
                style.IsUnderlined = true;
                var newText = UnderlinePattern.Replace(text, "$1");
                if (newText != text)
                {
                    text = newText;
                    changed = true;
                }
            }
        } while (changed); // Continue until no more formatting is found

        return style;
    }

    private Cell CreateCell(string columnName, uint rowIndex, string text,
        uint? styleIndex = null)
    {
        var cell = new Cell
        {
            CellReference = $"{columnName}{rowIndex}",
            DataType = CellValues.InlineString,
            StyleIndex = styleIndex ?? 0
        };

        // Create InlineString with rich text support
        var inlineString = new InlineString();

        // Split by line breaks
        var lines = text.Split('\n');
        // Each line gets its own runs, with a run containing "\n" between them. The cell format's
        // WrapText is what lets the break show.
        for (int i = 0; i < lines.Length; i++)
        {
            // Add line break between lines (except for the first line)
            if (i > 0)
            {
                var newLineRun = new Run();
                newLineRun.AppendChild(new Text("\n") { Space = SpaceProcessingModeValues.Preserve });
                inlineString.AppendChild(newLineRun);
            }

            var line = lines[i];
            var remainingText = line;

            // First parse for font sizes as they enclose other formatting
            while (FontSizePattern.IsMatch(remainingText))
            {
                var match = FontSizePattern.Match(remainingText);

                // Handle text before the font size pattern
                if (match.Index > 0)
                {
                    string beforeText = remainingText.Substring(0, match.Index);
                    TextStyle beforeStyle = ParseTextStyle(ref beforeText);
                    AddFormattedRun(inlineString, beforeText, beforeStyle);
                }

                // Parse size value
                if (int.TryParse(match.Groups[1].Value, out int fontSize))
                {
                    // Get the text inside the size pattern
                    string sizedText = match.Groups[2].Value;

                    // Parse further styles inside the sized text
                    TextStyle sizedStyle = ParseTextStyle(ref sizedText);

                    // Create run with font size
                    var run = new Run();
                    var runProps = new RunProperties();

                    // Add font size property
                    runProps.AppendChild(new FontSize() { Val = fontSize });

                    // Add formatting properties
                    if (sizedStyle.IsBold)
                        runProps.AppendChild(new Bold());

                    if (sizedStyle.IsItalic)
                        runProps.AppendChild(new Italic());

                    if (sizedStyle.IsUnderlined)
                        runProps.AppendChild(new Underline() { Val = UnderlineValues.Single });

                    run.AppendChild(runProps);
                    run.AppendChild(new Text(sizedText) { Space = SpaceProcessingModeValues.Preserve });
                    inlineString.AppendChild(run);
                }

                // Update remaining text to process after the match
                remainingText = remainingText.Substring(match.Index + match.Length);
            }

            // Process any remaining text (or if no font size patterns were found)
            if (!string.IsNullOrEmpty(remainingText))
            {
                var lineStyle = ParseTextStyle(ref remainingText);
                AddFormattedRun(inlineString, remainingText, lineStyle);
            }
        }

        cell.AppendChild(inlineString);
        return cell;
    }

    private void AddFormattedRun(InlineString inlineString, string text, TextStyle style)
    {
        // Skipping empty text avoids empty runs, for example when a size marker starts the line.
        if (string.IsNullOrEmpty(text))
            return;

        var run = new Run();

        if (style.HasFormatting)
        {
            var runProps = new RunProperties();

            if (style.IsBold)
                runProps.AppendChild(new Bold());

            if (style.IsItalic)
                runProps.AppendChild(new Italic());

            if (style.IsUnderlined)
                runProps.AppendChild(new Underline() { Val = UnderlineValues.Single });

            run.AppendChild(runProps);
        }

        run.AppendChild(new Text(text) { Space = SpaceProcessingModeValues.Preserve });
        inlineString.AppendChild(run);
    }

    private Stylesheet CreateStylesheet()
    {
        Stylesheet stylesheet = new Stylesheet();

        // Create fonts collection
        Fonts fonts = new Fonts();

        // Create normal font (index 0)
        Font normalFont = new Font();
        normalFont.AppendChild(new FontSize() { Val = 11 });

        // Create bold font (index 1)
        Font boldFont = new Font();
        boldFont.AppendChild(new FontSize() { Val = 11 });
        boldFont.Append(new Bold());

        // Create italic font (index 2)
        Font italicFont = new Font();
        italicFont.AppendChild(new FontSize() { Val = 11 });
        italicFont.Append(new Italic());

        // Create underline font (index 3)
        Font underlineFont = new Font();
        underlineFont.AppendChild(new FontSize() { Val = 11 });
        underlineFont.Append(new Underline { Val = UnderlineValues.Single });

        fonts.Append(normalFont);
        fonts.Append(boldFont);
        fonts.Append(italicFont);
        fonts.Append(underlineFont);

        // Create specific fonts for different font sizes
        for (int size = 8; size <= 72; size++)
        {
            Font sizedFont = new Font();
            sizedFont.AppendChild(new FontSize() { Val = size });
            fonts.Append(sizedFont);
        }

        // Update the count attribute
        fonts.Count = (uint)fonts.ChildElements.Count;

        // Create fills collection
        Fills fills = new Fills();

        // Create default fill (index 0)
        Fill fillNoColor = new Fill
        {
            PatternFill = new PatternFill { PatternType = PatternValues.None }
        };

        // The first two fills are the ones spreadsheet applications expect at indices 0 and 1,
        // even though no format here uses fill 1.
        Fill fillLightGray = new Fill
        {
            PatternFill = new PatternFill { PatternType = PatternValues.Gray125 }
        };

        fills.Append(fillNoColor);
        fills.Append(fillLightGray);

        // Update the count attribute
        fills.Count = (uint)fills.ChildElements.Count;

        // Create borders collection
        Borders borders = new Borders();

        // Default border (index 0)
        Border noBorder = new Border();
        borders.Append(noBorder);

        // Border with all sides (index 1)
        Border boxBorder = new Border();
        LeftBorder leftBorder =
            new LeftBorder() { Style = BorderStyleValues.Thin };
        leftBorder.Append(new Color { Auto = true });
        boxBorder.Append(leftBorder);

        RightBorder rightBorder =
            new RightBorder() { Style = BorderStyleValues.Thin };
        rightBorder.Append(new Color { Auto = true });
        boxBorder.Append(rightBorder);

        TopBorder topBorder = new TopBorder() { Style = BorderStyleValues.Thin };
        topBorder.Append(new Color { Auto = true });
        boxBorder.Append(topBorder);

        BottomBorder bottomBorder =
            new BottomBorder() { Style = BorderStyleValues.Thin };
        bottomBorder.Append(new Color { Auto = true });
        boxBorder.Append(bottomBorder);

        // The empty diagonal element keeps the border children in left, right, top, bottom,
        // diagonal order.
        boxBorder.Append(new DiagonalBorder());

        borders.Append(boxBorder);

        // Update the count attribute
        borders.Count = (uint)borders.ChildElements.Count;

        // Create cell formats (combining fonts and borders)
        CellFormats cellFormats = new CellFormats();

        // Cell format with no border (index 0) - Normal
        CellFormat normalFormat = new CellFormat()
        {
            NumberFormatId = 0,
            FontId = 0, // Normal font
            FillId = 0,
            BorderId = 0, // No border
            FormatId = 0,
            ApplyAlignment = true
        };

        normalFormat.AppendChild(new Alignment
        {
            Vertical = VerticalAlignmentValues.Center,
            Horizontal = HorizontalAlignmentValues.Left,
            WrapText = true,
            Indent = 1,
            JustifyLastLine = false,
        });

        // Cell format with border (index 1) - Border only
        CellFormat borderFormat = new CellFormat()
        {
            NumberFormatId = 0,
            FontId = 0, // Normal font
            FillId = 0,
            BorderId = BORDER_STYLE_ID, // With border
            FormatId = 0,
            ApplyBorder = true,
            ApplyAlignment = true
        };

        borderFormat.AppendChild(new Alignment
        {
            Vertical = VerticalAlignmentValues.Center,
            Horizontal = HorizontalAlignmentValues.Left,
            WrapText = true,
            Indent = 1,
            JustifyLastLine = false,
        });

        // Cell format with bold font (index 2) - Bold only
        CellFormat boldFormat = new CellFormat()
        {
            NumberFormatId = 0,
            FontId = 1, // Bold font
            FillId = 0,
            BorderId = 0, // No border
            FormatId = 0,
            ApplyFont = true,
            ApplyAlignment = true
        };

        boldFormat.AppendChild(new Alignment
        {
            Vertical = VerticalAlignmentValues.Center,
            Horizontal = HorizontalAlignmentValues.Left,
            WrapText = true,
            Indent = 1,
            JustifyLastLine = false,
        });

        // Cell format with italic font (index 3) - Italic only
        CellFormat italicFormat = new CellFormat()
        {
            NumberFormatId = 0,
            FontId = 2, // Italic font
            FillId = 0,
            BorderId = 0, // No border
            FormatId = 0,
            ApplyFont = true,
            ApplyAlignment = true
        };

        italicFormat.AppendChild(new Alignment
        {
            Vertical = VerticalAlignmentValues.Center,
            Horizontal = HorizontalAlignmentValues.Left,
            WrapText = true,
            Indent = 1,
            JustifyLastLine = false,
        });

        // Cell format with underline font (index 4) - Underline only
        CellFormat underlineFormat = new CellFormat()
        {
            NumberFormatId = 0,
            FontId = 3, // Underline font
            FillId = 0,
            BorderId = 0, // No border
            FormatId = 0,
            ApplyFont = true,
            ApplyAlignment = true
        };

        underlineFormat.AppendChild(new Alignment
        {
            Vertical = VerticalAlignmentValues.Center,
            Horizontal = HorizontalAlignmentValues.Left,
            WrapText = true,
            Indent = 1,
            JustifyLastLine = false,
        });

        // Cell format with bold and border (index 5)
        CellFormat boldBorderFormat = new CellFormat()
        {
            NumberFormatId = 0,
            FontId = 1, // Bold font
            FillId = 0,
            BorderId = BORDER_STYLE_ID, // With border
            FormatId = 0,
            ApplyFont = true,
            ApplyBorder = true,
            ApplyAlignment = true
        };

        boldBorderFormat.AppendChild(new Alignment
        {
            Vertical = VerticalAlignmentValues.Center,
            Horizontal = HorizontalAlignmentValues.Left,
            WrapText = true,
            Indent = 1,
            JustifyLastLine = false,
        });

        // Cell format with italic and border (index 6)
        CellFormat italicBorderFormat = new CellFormat()
        {
            NumberFormatId = 0,
            FontId = 2, // Italic font
            FillId = 0,
            BorderId = BORDER_STYLE_ID, // With border
            FormatId = 0,
            ApplyFont = true,
            ApplyBorder = true,
            ApplyAlignment = true
        };

        italicBorderFormat.AppendChild(new Alignment
        {
            Vertical = VerticalAlignmentValues.Center,
            Horizontal = HorizontalAlignmentValues.Left,
            WrapText = true,
            Indent = 1,
            JustifyLastLine = false,
        });

        // Cell format with underline and border (index 7)
        CellFormat underlineBorderFormat = new CellFormat()
        {
            NumberFormatId = 0,
            FontId = 3, // Underline font
            FillId = 0,
            BorderId = BORDER_STYLE_ID, // With border
            FormatId = 0,
            ApplyFont = true,
            ApplyBorder = true,
            ApplyAlignment = true
        };

        underlineBorderFormat.AppendChild(new Alignment
        {
            Vertical = VerticalAlignmentValues.Center,
            Horizontal = HorizontalAlignmentValues.Left,
            WrapText = true,
            Indent = 1,
            JustifyLastLine = false,
        });

        // This order must match the STYLE_* constants at the top of the class. Formats 8 and up
        // then alternate for each size: plain, then with border.
        cellFormats.Append(normalFormat);      // Index 0 - Normal
        cellFormats.Append(borderFormat);      // Index 1 - Border
        cellFormats.Append(boldFormat);        // Index 2 - Bold
        cellFormats.Append(italicFormat);      // Index 3 - Italic
        cellFormats.Append(underlineFormat);   // Index 4 - Underline
        cellFormats.Append(boldBorderFormat);  // Index 5 - Bold + Border
        cellFormats.Append(italicBorderFormat);// Index 6 - Italic + Border
        cellFormats.Append(underlineBorderFormat); // Index 7 - Underline + Border

        // Create cell formats for different font sizes (starting at index 8)
        for (int size = 8; size <= 72; size++)
        {
            // Calculate the font index (offset by 4 because of standard fonts)
            int fontIndex = 4 + (size - 8);

            // Regular format with this font size
            CellFormat sizeFormat = new CellFormat()
            {
                NumberFormatId = 0,
                FontId = (uint)fontIndex,
                FillId = 0,
                BorderId = 0,
                FormatId = 0,
                ApplyFont = true,
                ApplyAlignment = true,
            };

            sizeFormat.AppendChild(new Alignment
            {
                Vertical = VerticalAlignmentValues.Center,
                Horizontal = HorizontalAlignmentValues.Left,
                WrapText = true,
                Indent = 1,
                JustifyLastLine = false,
            });

            cellFormats.Append(sizeFormat);

            // With border
            CellFormat sizeBorderFormat = new CellFormat()
            {
                NumberFormatId = 0,
                FontId = (uint)fontIndex,
                FillId = 0,
                BorderId = BORDER_STYLE_ID,
                FormatId = 0,
                ApplyFont = true,
                ApplyBorder = true,
                ApplyAlignment = true,
            };

            sizeBorderFormat.AppendChild(new Alignment
            {
                Vertical = VerticalAlignmentValues.Center,
                Horizontal = HorizontalAlignmentValues.Left,
                WrapText = true,
                Indent = 1,
                JustifyLastLine = false,
            });

            cellFormats.Append(sizeBorderFormat);
        }

        // Update the count attribute
        cellFormats.Count = (uint)cellFormats.ChildElements.Count;

        // Add all parts to stylesheet
        stylesheet.Append(fonts);
        stylesheet.Append(fills);
        stylesheet.Append(borders);
        stylesheet.Append(cellFormats);

        return stylesheet;
    }

    // Build the label content for a data row
    private string GenerateLabelContent(DataRow dataRow)
    {
        // With no template, every column is listed as "Name: value", one per line. A DBNull value
        // appears as an empty value after the colon.
        if (string.IsNullOrEmpty(_labelTemplate))
        {
            // Basic format if no template is provided
            List<string> lines = new List<string>();

            foreach (DataColumn column in dataRow.Table.Columns)
            {
                string value = dataRow[column.ColumnName]?.ToString() ?? string.Empty;
                string line = $"{column.ColumnName}: {(dataRow[column.ColumnName] != DBNull.Value ? value : string.Empty)}";
                lines.Add(line);
            }

            return string.Join("\n", lines);
        }

        // Use label template with placeholders
        string result = _labelTemplate;

        // Replace placeholders with data values
        result = TemplatePattern.Replace(result, match =>
        {
            // The placeholder name is the exact text between the braces, with no trimming, and the
            // Columns lookup is case-insensitive. Braces cannot nest, because the pattern excludes
            // { and }.
            string columnName = match.Groups[1].Value;
            if (dataRow.Table.Columns.Contains(columnName))
            {
                object value = dataRow[columnName];
                return value == DBNull.Value ? string.Empty : value?.ToString() ?? string.Empty;
            }

            // Unknown placeholders stay in the label so they remain visible, rather than turning
            // silently blank.
            return match.Value; // Keep the original placeholder if column doesn't exist
        });

        return result;
    }

    // Helper method to convert column index to Excel column letters
    private string ColumnIndexToLetters(int columnIndex)
    {
        string columnRef = string.Empty;
        while (columnIndex > 0)
        {
            // Subtracting 1 before each step is what makes 26 map to Z rather than to A followed
            // by a zero digit.
            int remainder = (columnIndex - 1) % 26;
            char letter = (char)('A' + remainder);
            columnRef = letter + columnRef;
            columnIndex = (columnIndex - 1) / 26;
        }
        return columnRef;
    }

    // Helper class to track text style elements
    private class TextStyle
    {
        public bool IsBold { get; set; }
        public bool IsItalic { get; set; }
        public bool IsUnderlined { get; set; }
        public bool HasFormatting => IsBold || IsItalic || IsUnderlined;
    }
}
