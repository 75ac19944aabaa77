/*
 * Window code-behind that sets a new ViewModel as the data context, exports the grid to an Excel
 * file and shows a landscape print preview of the grid. Export goes through a save dialog. If the
 * dialog is cancelled the file name stays empty, so nothing is written and false is returned. A
 * successful export can then open the saved file.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.ExcelExporter;
using System.Diagnostics;

using Infragistics.Documents.Excel;
using Infragistics.Windows.Reporting;

namespace XamDataGridTesting
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            DataContext = new ViewModel();
        }

        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            Export(grid, true);            
        }

        /// <summary>
        /// Returns true only when a file was chosen and the exporter returned normally; an
        /// exception thrown by the exporter reaches the caller instead.
        /// </summary>
        public static bool Export(DataPresenterBase xamDataPresenter, bool bShowOnceComplete)
        {
            bool bRet = false;
            string sFile = "";

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel files|*.xlsx";
            saveFileDialog.DefaultExt = "xlsx";
            bool? dialogResult = saveFileDialog.ShowDialog();

            if (dialogResult == true)
            {
                sFile = saveFileDialog.FileName;
            }

            // The name is empty whenever the dialog result was not true, such as after a cancel or
            // close.
            if (sFile != "")
            {

                var exporter = new DataPresenterExcelExporter();

                ExportOptions options = new ExportOptions();
                options.FileLimitBehaviour = FileLimitBehaviour.ThrowException;


                exporter.CellExporting += exporter_CellExporting;
                exporter.CellExported += exporter_CellExported;


                exporter.Export(xamDataPresenter, sFile, WorkbookFormat.Excel2007MacroEnabled);

                bRet = true;

                // bRet is always true here, so whether the file opens depends only on
                // bShowOnceComplete.
                if (bShowOnceComplete && bRet)
                {
                    // Starts a process on the exported file's path so that it opens after saving.
                    Process process = new Process();
                    process.StartInfo.FileName = sFile;
                    process.Start();
                }

            }

            return bRet;
        }

        static void exporter_CellExported(object sender, CellExportedEventArgs e)
        {

        }

        static void exporter_CellExporting(object sender, CellExportingEventArgs e)
        {
            
        }


        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            var report = new Report();

            report.ReportSettings.PageOrientation = PageOrientation.Landscape;
            // The grid itself is passed as the section's visual, and the single section is the
            // whole report.
            var section = new EmbeddedVisualReportSection(grid);

            report.Sections.Add(section);
            printPreview.GeneratePreview(report, false, true);
        }        
    }
}
