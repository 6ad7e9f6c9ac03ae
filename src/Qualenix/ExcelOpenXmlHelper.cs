/*
 * Writes tabular data into a new .xlsx workbook with one worksheet, using the Open XML SDK and
 * streaming rows through an OpenXmlWriter rather than building the sheet in memory. The reader
 * export adds a stylesheet, writes five styled title rows, a header row of field names and one row
 * per record, and then merges columns A to K on each title row. The grid export has no stylesheet
 * or titles and writes only visible columns. Both share the private cell writers, which choose
 * inline-string, number or boolean cells from the value's type.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using MySql.Data.MySqlClient;

namespace Zalnotor.Qualenix
{
    /// <summary>
    /// Stateless: every call creates, fills and disposes its own document, so calls share no data.
    /// </summary>
    public static class ExcelOpenXmlHelper
    {
        /// <summary>
        /// Consumes the reader from its current position to the end without closing it, so the
        /// caller still owns and disposes it. Only the sheet name and file path reach the package
        /// structure; the other strings become title rows.
        /// </summary>
        public static void ExportarDataReaderAExcel(
            MySqlDataReader reader,
            string rutaArchivo,
            string nombreHoja,
            string titulo,
            string empresa,
            string nit,
            string periodo)
        {
            if (reader == null) throw new ArgumentNullException(nameof(reader));

            // Disposing the document at the end of this block is what flushes every part into the
            // file at rutaArchivo.
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(rutaArchivo, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new Workbook();

                WorkbookStylesPart stylesPart = workbookPart.AddNewPart<WorkbookStylesPart>();
                // The stylesheet must exist before any cell uses StyleIndex 1, which selects entry
                // 1 of the CellFormats list built in CrearEstilos.
                stylesPart.Stylesheet = CrearEstilos();
                stylesPart.Stylesheet.Save();

                WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();

                // The Sheet entry points to the worksheet part by relationship id; SheetId 1 is
                // enough because the workbook holds only this sheet.
                Sheets sheets = workbookPart.Workbook.AppendChild(new Sheets());
                Sheet sheet = new Sheet()
                {
                    Id = workbookPart.GetIdOfPart(worksheetPart),
                    SheetId = 1,
                    Name = nombreHoja
                };
                sheets.Append(sheet);

                // Each WriteStartElement must be matched by a WriteEndElement in nesting order,
                // giving Worksheet, then SheetData with its rows, then MergeCells.
                using (OpenXmlWriter writer = OpenXmlWriter.Create(worksheetPart))
                {
                    writer.WriteStartElement(new Worksheet());
                    writer.WriteStartElement(new SheetData());

                    // One-based row counter shared by all writes: titles use rows 1 to 5, field
                    // names use row 6 and records start at row 7, so three records land in rows 7,
                    // 8 and 9.
                    uint rowIndex = 1;

                    EscribirFilaTitulo(writer, rowIndex, titulo);
                    rowIndex++;

                    EscribirFilaTitulo(writer, rowIndex, empresa);
                    rowIndex++;

                    EscribirFilaTitulo(writer, rowIndex, nit);
                    rowIndex++;

                    EscribirFilaTitulo(writer, rowIndex, periodo);
                    rowIndex++;

                    EscribirFilaTitulo(writer, rowIndex, "Fecha de generación: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    rowIndex++;

                    // Encabezados
                    writer.WriteStartElement(new Row() { RowIndex = rowIndex });
                    // Field names are read from the result-set schema, so this header row is
                    // written even when the query returns no records.
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        EscribirCeldaTexto(writer, reader.GetName(i));
                    }
                    writer.WriteEndElement();
                    rowIndex++;

                    // Datos
                    while (reader.Read())
                    {
                        writer.WriteStartElement(new Row() { RowIndex = rowIndex });

                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // A null still produces an empty cell, because these cells carry no
                            // CellReference and are placed by their order in the row; skipping one
                            // would shift later values one column left.
                            if (reader.IsDBNull(i))
                            {
                                EscribirCeldaTexto(writer, "");
                                continue;
                            }

                            // The column's declared CLR type, not the value, chooses the cell
                            // kind.
                            Type tipo = reader.GetFieldType(i);
                            object valor = reader.GetValue(i);

                            if (tipo == typeof(short) ||
                                tipo == typeof(int) ||
                                tipo == typeof(long) ||
                                tipo == typeof(decimal) ||
                                tipo == typeof(float) ||
                                tipo == typeof(double))
                            {
                                // Invariant culture keeps the decimal point that cell values
                                // require; under a culture that uses a comma, decimal 1234.5 is
                                // still written as "1234.5". Numeric types not listed, such as
                                // byte or ulong, fall to the text branch.
                                EscribirCeldaNumero(writer, Convert.ToString(valor, CultureInfo.InvariantCulture));
                            }
                            else if (tipo == typeof(bool))
                            {
                                // The cast is valid because GetFieldType has already reported bool
                                // for this column.
                                EscribirCeldaBoolean(writer, (bool)valor);
                            }
                            else if (tipo == typeof(DateTime))
                            {
                                // Dates are stored as formatted text rather than date serial
                                // numbers, so the spreadsheet treats them as strings.
                                EscribirCeldaTexto(writer, Convert.ToDateTime(valor).ToString("yyyy-MM-dd HH:mm:ss"));
                            }
                            else
                            {
                                EscribirCeldaTexto(writer, valor.ToString());
                            }
                        }

                        writer.WriteEndElement();
                        rowIndex++;
                    }

                    // SheetData must close before MergeCells opens, because the worksheet schema
                    // requires mergeCells to follow sheetData.
                    writer.WriteEndElement(); // SheetData

                    // Merge celdas para títulos
                    writer.WriteStartElement(new MergeCells());
                    // The ranges are fixed and do not depend on FieldCount; each title sits in
                    // column A and is centred across the merged span by style 1.
                    writer.WriteElement(new MergeCell() { Reference = "A1:K1" });
                    writer.WriteElement(new MergeCell() { Reference = "A2:K2" });
                    writer.WriteElement(new MergeCell() { Reference = "A3:K3" });
                    writer.WriteElement(new MergeCell() { Reference = "A4:K4" });
                    writer.WriteElement(new MergeCell() { Reference = "A5:K5" });
                    writer.WriteEndElement();

                    writer.WriteEndElement(); // Worksheet
                }

                // Only the workbook XML is saved here; the worksheet part was already written by
                // the OpenXmlWriter, and the stylesheet was saved earlier.
                workbookPart.Workbook.Save();
            }
        }

        /// <summary>
        /// Writes the visible columns of a grid to an .xlsx file: one header row, then one row per
        /// grid row; numeric values become number cells.
        /// </summary>
        public static void ExportarDataGridView(System.Windows.Forms.DataGridView grid, string rutaArchivo, string nombreHoja)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(rutaArchivo, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new Workbook();
                WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                Sheets sheets = workbookPart.Workbook.AppendChild(new Sheets());
                sheets.Append(new Sheet() { Id = workbookPart.GetIdOfPart(worksheetPart), SheetId = 1, Name = string.IsNullOrEmpty(nombreHoja) ? "Hoja1" : nombreHoja });

                using (OpenXmlWriter writer = OpenXmlWriter.Create(worksheetPart))
                {
                    writer.WriteStartElement(new Worksheet());
                    writer.WriteStartElement(new SheetData());
                    writer.WriteStartElement(new Row() { RowIndex = 1 });
                    // The same Visible test is applied here and in each data row, so headers and
                    // values stay in step. Columns are taken in collection index order, not
                    // on-screen display order.
                    foreach (System.Windows.Forms.DataGridViewColumn columna in grid.Columns)
                        if (columna.Visible) EscribirCeldaTexto(writer, columna.HeaderText);
                    writer.WriteEndElement();

                    // The header uses row 1. The counter advances only for rows actually written,
                    // so skipping the placeholder row leaves no gap.
                    uint rowIndex = 2;
                    foreach (System.Windows.Forms.DataGridViewRow fila in grid.Rows)
                    {
                        // IsNewRow marks the blank entry row that the grid shows at the bottom for
                        // adding records.
                        if (fila.IsNewRow) continue;
                        writer.WriteStartElement(new Row() { RowIndex = rowIndex++ });
                        foreach (System.Windows.Forms.DataGridViewColumn columna in grid.Columns)
                        {
                            if (!columna.Visible) continue;
                            object valor = fila.Cells[columna.Index].Value;
                            // The check uses the runtime value, not the column type, so a number
                            // held as a string, such as "42", becomes a text cell.
                            if (valor is short || valor is int || valor is long || valor is decimal || valor is float || valor is double)
                                EscribirCeldaNumero(writer, Convert.ToString(valor, CultureInfo.InvariantCulture));
                            else
                                EscribirCeldaTexto(writer, valor == null || valor == DBNull.Value ? "" : valor.ToString());
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement(); // SheetData
                    writer.WriteEndElement(); // Worksheet
                }
                // With no stylesheet part, every cell here uses the default format.
                workbookPart.Workbook.Save();
            }
        }

        /// <summary>
        /// Writes a row holding one cell in column A, with an explicit reference and title style 1;
        /// a null text becomes an empty string. The caller passes ascending row numbers that match
        /// its own counter.
        /// </summary>
        private static void EscribirFilaTitulo(OpenXmlWriter writer, uint rowIndex, string texto)
        {
            writer.WriteStartElement(new Row() { RowIndex = rowIndex });
            writer.WriteElement(new Cell()
            {
                CellReference = "A" + rowIndex.ToString(),
                StyleIndex = 1,
                DataType = CellValues.InlineString,
                InlineString = new InlineString(new Text(texto ?? string.Empty))
            });
            writer.WriteEndElement();
        }

        /// <summary>
        /// Position in each list is the id: FontId, FillId and BorderId index the lists above, and
        /// a cell's StyleIndex indexes cellFormats. Fills 0 and 1 take the reserved default slots,
        /// none and gray125, so custom fills start at 2.
        /// </summary>
        private static Stylesheet CrearEstilos()
        {
            Fonts fonts = new Fonts(
                new Font(new FontSize() { Val = 10 }),                                 // 0 normal
                new Font(new Bold(), new FontSize() { Val = 20 }, new Color() { Rgb = "292928" }), // 1 título
                new Font(new Bold(), new FontSize() { Val = 12 }, new Color() { Rgb = "292928" }), // 2 subtítulo
                new Font(new Bold(), new FontSize() { Val = 11 })                     // 3 encabezado
            );

            Fills fills = new Fills(
                new Fill(new PatternFill() { PatternType = PatternValues.None }),      // 0
                new Fill(new PatternFill() { PatternType = PatternValues.Gray125 }),   // 1
                new Fill(new PatternFill(new ForegroundColor() { Rgb = "FBF7A3" }) { PatternType = PatternValues.Solid }), // 2 amarillo
                new Fill(new PatternFill(new ForegroundColor() { Rgb = "EDEDED" }) { PatternType = PatternValues.Solid })  // 3 gris
            );

            Borders borders = new Borders(
                new Border(), // 0 sin borde
                new Border(   // 1 borde delgado
                    new LeftBorder() { Style = BorderStyleValues.Thin },
                    new RightBorder() { Style = BorderStyleValues.Thin },
                    new TopBorder() { Style = BorderStyleValues.Thin },
                    new BottomBorder() { Style = BorderStyleValues.Thin }
                )
            );

            CellFormats cellFormats = new CellFormats(
                new CellFormat(), // 0 normal

                new CellFormat()  // 1 título
                {
                    FontId = 1,
                    FillId = 2,
                    BorderId = 0,
                    ApplyFont = true,
                    ApplyFill = true,
                    Alignment = new Alignment()
                    {
                        Horizontal = HorizontalAlignmentValues.Center,
                        Vertical = VerticalAlignmentValues.Center
                    },
                    ApplyAlignment = true
                },

                new CellFormat()  // 2 subtítulo
                {
                    FontId = 2,
                    FillId = 2,
                    BorderId = 0,
                    ApplyFont = true,
                    ApplyFill = true,
                    Alignment = new Alignment()
                    {
                        Horizontal = HorizontalAlignmentValues.Center,
                        Vertical = VerticalAlignmentValues.Center
                    },
                    ApplyAlignment = true
                },

                new CellFormat()  // 3 encabezados
                {
                    FontId = 3,
                    FillId = 3,
                    BorderId = 1,
                    ApplyFont = true,
                    ApplyFill = true,
                    ApplyBorder = true,
                    Alignment = new Alignment()
                    {
                        Horizontal = HorizontalAlignmentValues.Center,
                        Vertical = VerticalAlignmentValues.Center
                    },
                    ApplyAlignment = true
                },

                new CellFormat()  // 4 bordes normales para datos
                {
                    BorderId = 1,
                    ApplyBorder = true,
                    NumberFormatId = 4,
                    ApplyNumberFormat = true
                }
            );

            // Arguments follow the order the schema requires: fonts, fills, borders, cellStyleXfs,
            // cellXfs. The single empty CellStyleFormats entry is the base style that the cell
            // formats refer to by default.
            Stylesheet stylesheet = new Stylesheet(
                fonts,
                fills,
                borders,
                new CellStyleFormats(new CellFormat()),
                cellFormats
            );

            return stylesheet;
        }

        /// <summary>
        /// Inline strings keep the text in the cell itself, so no shared-string part is needed.
        /// With no CellReference, the cell takes the next column in its row.
        /// </summary>
        private static void EscribirCeldaTexto(OpenXmlWriter writer, string texto)
        {
            writer.WriteElement(new Cell()
            {
                DataType = CellValues.InlineString,
                InlineString = new InlineString(new Text(texto ?? string.Empty))
            });
        }

        /// <summary>
        /// The text is written unchanged, so callers must pass an invariant-culture number.
        /// </summary>
        private static void EscribirCeldaNumero(OpenXmlWriter writer, string numero)
        {
            writer.WriteElement(new Cell()
            {
                CellValue = new CellValue(numero),
                DataType = CellValues.Number
            });
        }

        /// <summary>
        /// Boolean cells store their value as 1 or 0.
        /// </summary>
        private static void EscribirCeldaBoolean(OpenXmlWriter writer, bool valor)
        {
            writer.WriteElement(new Cell()
            {
                CellValue = new CellValue(valor ? "1" : "0"),
                DataType = CellValues.Boolean
            });
        }
    }
}
