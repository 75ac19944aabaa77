// Stand-in for the Infragistics reporting, which no package registry serves: the preview draws each section's visual on a page in WPF's DocumentViewer.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;

[assembly: XmlnsDefinition("http://infragistics.com/Reporting", "Infragistics.Windows.Reporting")]

namespace Infragistics.Windows.Reporting
{
    public enum PageOrientation
    {
        Portrait,
        Landscape
    }

    public class ReportSettings
    {
        public PageOrientation PageOrientation { get; set; }
    }

    public class EmbeddedVisualReportSection
    {
        public EmbeddedVisualReportSection(Visual visual)
        {
            Visual = visual;
        }

        public Visual Visual { get; }
    }

    public class Report
    {
        public ReportSettings ReportSettings { get; } = new ReportSettings();
        public Collection<EmbeddedVisualReportSection> Sections { get; } = new Collection<EmbeddedVisualReportSection>();
    }

    public class XamReportPreview : ContentControl
    {
        // A letter page, at 96 pixels an inch, with half an inch of margin; the two flags are not used by this stand-in.
        public void GeneratePreview(Report report, bool showPrintDialog, bool showProgress)
        {
            bool landscape = report.ReportSettings.PageOrientation == PageOrientation.Landscape;
            var size = landscape ? new Size(1056, 816) : new Size(816, 1056);
            var document = new FixedDocument();
            document.DocumentPaginator.PageSize = size;

            foreach (EmbeddedVisualReportSection section in report.Sections)
            {
                var page = new FixedPage { Width = size.Width, Height = size.Height };
                // A visual larger than the page is cut off in this stub, while Infragistics
                // spreads a section over further pages.
                var picture = new Rectangle
                {
                    Width = size.Width - 96,
                    Height = size.Height - 96,
                    Fill = new VisualBrush(section.Visual) { Stretch = Stretch.None, AlignmentX = AlignmentX.Left, AlignmentY = AlignmentY.Top }
                };
                FixedPage.SetLeft(picture, 48);
                FixedPage.SetTop(picture, 48);
                page.Children.Add(picture);

                document.Pages.Add(new PageContent { Child = page });
            }
            Content = new DocumentViewer { Document = document };
        }
    }
}
