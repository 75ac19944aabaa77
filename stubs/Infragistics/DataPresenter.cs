// Stand-in for the Infragistics XamDataGrid, which no package registry serves: WPF's DataGrid shows and edits the rows.
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows.DataPresenter
{
    public class DataPresenterBase : DataGrid
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register("DataSource", typeof(IEnumerable), typeof(DataPresenterBase),
            new PropertyMetadata((d, e) => ((DataPresenterBase)d).ItemsSource = (IEnumerable)e.NewValue));

        public IEnumerable DataSource
        {
            get { return (IEnumerable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        public Collection<FieldLayout> FieldLayouts { get; } = new Collection<FieldLayout>();

        public DataPresenterBase()
        {
            CanUserAddRows = false;
            AutoGeneratingColumn += OnAutoGeneratingColumn;
        }

        // A column for each property of the items; a Field of the same Name gives it its Label and, with EditAsType ComboBox, its editor.
        private void OnAutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            Field field = FieldLayouts.SelectMany(l => l.Fields).FirstOrDefault(f => f.Name == e.PropertyName);
            if (field == null)
                return;

            if (field.Settings != null && field.Settings.EditAsType == typeof(ComboBox))
            {
                var editor = new FrameworkElementFactory(typeof(ComboBox));
                editor.SetValue(StyleProperty, field.Settings.EditorStyle);
                editor.SetBinding(Selector.SelectedValueProperty, new Binding(e.PropertyName) { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
                e.Column = new DataGridTemplateColumn { SortMemberPath = e.PropertyName, CellTemplate = new DataTemplate { VisualTree = editor } };
            }
            e.Column.Header = field.Label;
        }
    }

    public class XamDataGrid : DataPresenterBase
    {
    }

    public class FieldLayout
    {
        public Collection<Field> Fields { get; } = new Collection<Field>();
    }

    public class Field
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public FieldSettings Settings { get; set; }
    }

    public class FieldSettings
    {
        public System.Type EditAsType { get; set; }
        public Style EditorStyle { get; set; }
    }
}
