// Stand-in for the Infragistics Excel exporter, which no package registry serves: ClosedXML writes the workbook.
using System;
using System.Linq;
using System.Windows.Controls;
using ClosedXML.Excel;
using Infragistics.Documents.Excel;

namespace Infragistics.Documents.Excel
{
    public enum WorkbookFormat
    {
        Excel2007MacroEnabled
    }
}

namespace Infragistics.Windows.DataPresenter.ExcelExporter
{
    public enum FileLimitBehaviour
    {
        ThrowException
    }

    public class ExportOptions
    {
        public FileLimitBehaviour FileLimitBehaviour { get; set; }
    }

    public class CellExportingEventArgs : EventArgs
    {
    }

    public class CellExportedEventArgs : EventArgs
    {
    }

    public class DataPresenterExcelExporter
    {
        public event EventHandler<CellExportingEventArgs> CellExporting;
        public event EventHandler<CellExportedEventArgs> CellExported;

        // A row of headers as the grid shows them, then a row of field values for each record.
        // ClosedXML takes the package type from the file name, which Excel needs to open it.
        public void Export(DataPresenterBase dataPresenter, string fileName, WorkbookFormat workbookFormat)
        {
            DataGridColumn[] columns = dataPresenter.Columns.OrderBy(c => c.DisplayIndex).ToArray();
            using (var workbook = new XLWorkbook())
            {
                IXLWorksheet sheet = workbook.AddWorksheet("Sheet1");
                for (int i = 0; i < columns.Length; i++)
                    WriteCell(sheet.Cell(1, i + 1), columns[i].Header);

                int row = 2;
                foreach (object record in dataPresenter.Items)
                {
                    for (int i = 0; i < columns.Length; i++)
                        WriteCell(sheet.Cell(row, i + 1), record.GetType().GetProperty(columns[i].SortMemberPath).GetValue(record));
                    row++;
                }
                // workbookFormat is never read in this stub; Infragistics writes the format it is
                // given.
                workbook.SaveAs(fileName);
            }
        }

        private void WriteCell(IXLCell cell, object value)
        {
            CellExporting?.Invoke(this, new CellExportingEventArgs());
            cell.Value = XLCellValue.FromObject(value);
            CellExported?.Invoke(this, new CellExportedEventArgs());
        }
    }
}
