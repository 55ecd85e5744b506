/*
 * Turns an order CSV into an XLSX sheet of labels. Opening the CSV loads it into _data, picking
 * the output stores _xlsPath, and Generate checks both before aggregating _data into one row per
 * order and product category and handing that table, the label template and the layout settings to
 * ExcelLabelGenerator. Every handler except Config and Close runs inside BlockErrorHandled.
 */
namespace alvoria.app.peltaren.orders2printpack
{
	using alvoria.app.peltaren.orders2printpack.Extensions;
	using alvoria.app.peltaren.orders2printpack.Labels;
	using alvoria.app.peltaren.orders2printpack.Properties;
	using System;
	using System.Data;
	using System.Linq;
	using System.IO.Abstractions;

	public partial class FormLabelPrint : Form
	{
		// Instance properties
		private string _csvPath;

		private string _xlsPath;

		// Instance
		private DataTable _data;

		//Constructors ****************************************************************
		public FormLabelPrint()
		{
			InitializeComponent();
		}

		//Control events **************************************************************
		private void butOpenCsv_Click(object sender, EventArgs e)
		{
			this.BlockErrorHandled(() =>
			{
				if (this.dlgOpenCsv.ShowDialog(this) == DialogResult.OK)
				{
					_csvPath = this.dlgOpenCsv.FileName;
					this.tbCsvPath.Text = _csvPath;
					_data = new FileSystem().CsvToDataTable(_csvPath, AppSettings.Default.CSVDelimiter, true);

					this.RefreshParameters();
				}
			});
		}

		private void butOpenXls_Click(object sender, EventArgs e)
		{
			this.BlockErrorHandled(() =>
			{
				if (this.dlgSaveXls.ShowDialog(this) == DialogResult.OK)
				{
					_xlsPath = this.dlgSaveXls.FileName;
					this.tbXlsxPath.Text = _xlsPath;
				}
			});
		}

		private void butGenerate_Click(object sender, EventArgs e)
		{
			this.BlockErrorHandled(() =>
			{
				if (string.IsNullOrEmpty(_csvPath))
				{
					throw new Exception("Vstupní CSV soubor musí být vybrán.");
				}
				if (string.IsNullOrEmpty(_xlsPath))
				{
					throw new Exception("Výstupní XSLX soubor musí být vybrán.");
				}
				if (!File.Exists(_csvPath))
				{
					throw new Exception($"Vstupní CSV soubor '{_csvPath}' neexistuje, vyberte existující soubor.");
				}
				// _csvPath is stored before the CSV is read, so a failed read leaves a path set
				// with _data null, or still holding the table loaded earlier; Generate uses that
				// snapshot, not the file's current content.
				if (_data == null)
				{
					throw new Exception($"Vstupní CSV soubor '{_csvPath}' musí být otevřen.");
				}

				DataTable labels = this.ProcessData(_data);

				ExcelLabelGenerator generator = new(AppSettings.Default.LabelTemplate.Replace("{cr}", "\n"));

				// Layout settings are stored as strings and parsed here, so a non-numeric value
				// throws before GenerateLabels is called; the success message appears only when it
				// returns true.
				if (generator.GenerateLabels(labels, _xlsPath,
					int.Parse(AppSettings.Default.LabelPerRow),
					int.Parse(AppSettings.Default.LabelPerCol),
					double.Parse(AppSettings.Default.LabelWidth),
					double.Parse(AppSettings.Default.LabelHeight))
				)
				{
					MessageBox.Show(this,
						$"Výstupní soubor '{_xlsPath}' byl vygenerován.",
						"Export",
						buttons: MessageBoxButtons.OK,
						icon: MessageBoxIcon.Information
					);
				}
				this.RefreshParameters();
			});
		}

		/// <summary>
		/// AggregateData returns a new table, so the column added below never alters _data and
		/// Generate can run again. With template '{prod_var_type} {qty}{cr}', order 7 category X
		/// rows M/1 and S/2 become one row whose new column holds 'M 1\nS 2\n', keeping the other
		/// fields of the M row.
		/// </summary>
		internal DataTable ProcessData(DataTable data)
		{
			// Aggregace dat pro štítek na jeden záznam

			data = this.AggregateData(data);

			// The setting has the form 'column=template'; a value without '=' makes parts[1] throw
			// IndexOutOfRangeException.
			string[] parts = AppSettings.Default.LabelAggegationDataExpression.Split('=');
			string column = parts[0];
			string value = parts[1];

			// Create new column
			data.Columns.Add(column, typeof(string));

			var result = data.Clone();
			result.Rows.Clear();

			foreach (DataRow row in data.Rows)
			{
				// Rows match on order number and category only, so all variants of one pair fold
				// into a single label.
				string filter = $"order_no = '{EscapeFilterValue(row["order_no"])}' AND prod_cat = '{EscapeFilterValue(row["prod_cat"])}'";

				DataRow[] existingRows = result.Select(filter);

				if (existingRows.Length == 0)
				{
					// Pokud záznam neexistuje, přidej jej
					DataRow newRow = result.NewRow();
					newRow.ItemArray = row.ItemArray.ToArray(); // Copy existing data

					// Replace variable atributes in label string
					newRow[column] = value
						.Replace("{prod_var_type}", row["prod_var_type"].ToString())
						.Replace("{qty}", row["qty"].ToString())
						.Replace("{cr}", "\n");

					result.Rows.Add(newRow);
				}
				else
				{
					// Append data to existing record
					existingRows[0][column] = existingRows[0][column] + value
						.Replace("{prod_var_type}", row["prod_var_type"].ToString())
						.Replace("{qty}", row["qty"].ToString())
						.Replace("{cr}", "\n");
				}
			}

			return result;
		}

		private static string EscapeFilterValue(object value)
		{
			// Doubles single quotes so a value such as O'Neil stays one string literal in the
			// Select expression; null yields null, which the interpolation renders as empty.
			return value?.ToString().Replace("'", "''");
		}

		private DataTable AggregateData(DataTable data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(nameof(data));
			}

			DataTable resultTable = new DataTable();
			resultTable.Columns.Add("order_no", typeof(string));
			resultTable.Columns.Add("email", typeof(string));
			resultTable.Columns.Add("prod_cat", typeof(string));
			resultTable.Columns.Add("prod_var_type", typeof(string));
			resultTable.Columns.Add("qty", typeof(string));

			// Rows with the same order, email, category and variant merge with summed qty;
			// int.Parse throws on a blank or non-numeric qty. Sorting by variant fixes the order
			// in which ProcessData appends variant lines.
			var aggregatedData = data.AsEnumerable()
				.GroupBy(row => new
				{
					OrderNo = row.Field<string>("order_no"),
					Email = row.Field<string>("email"),
					ProdCat = row.Field<string>("prod_cat"),
					ProdVarType = row.Field<string>("prod_var_type")
				})
				.Select(group => new
				{
					OrderNo = group.Key.OrderNo,
					Email = group.Key.Email,
					ProdCat = group.Key.ProdCat,
					ProdVarType = group.Key.ProdVarType,
					TotalQty = group.Sum(row => int.Parse(row.Field<string>("qty")))
				})
				.OrderBy(x => x.OrderNo)
				.ThenBy(x => x.ProdCat)
				.ThenBy(x => x.ProdVarType)
				.ToList();

			foreach (var group in aggregatedData)
			{
				// TotalQty is an int while the qty column is string, so the DataTable converts it
				// on add.
				resultTable.Rows.Add(
					group.OrderNo,
					group.Email,
					group.ProdCat,
					group.ProdVarType,
					group.TotalQty
				);
			}

			return resultTable;
		}

		private void butConfig_Click(object sender, EventArgs e)
		{
			using dlgLabelSettings dlg = new();
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				this.RefreshParameters();
			}
		}

		private void butClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		//Instance Methods ************************************************************
		private void RefreshParameters()
		{
			// Shows the count of CSV rows in _data, not of generated labels, and is blank until a
			// CSV is loaded.
			this.lParCount.Text = $"Štítků/záznamů: {_data?.Rows.Count}";
			this.lParCol.Text = "Štítků ve sloupci: " + AppSettings.Default.LabelPerCol;
			this.lParRow.Text = "Štítků řádků na stránku: " + AppSettings.Default.LabelPerRow;
		}
	}
}
