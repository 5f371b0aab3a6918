// Stand-in for Telerik's RadDataForm and its entry/date editors: each editor shows its property's name above a MAUI
// Entry or DatePicker (AutomationId = property name) bound two-way to that property of the form's view model.
namespace Telerik.Maui.Controls;

public class RadDataForm : VerticalStackLayout
{
    public bool AutoGenerateItems { get; set; }
}

public abstract class DataFormEditor : VerticalStackLayout
{
    private string propertyName;

    public string PropertyName
    {
        get => propertyName;
        set
        {
            propertyName = value;
            var editor = CreateEditor();
            editor.AutomationId = value;
            editor.SetBinding(EditorValueProperty, new Binding(value, BindingMode.TwoWay));
            Children.Clear();
            Children.Add(new Label { Text = value });
            Children.Add(editor);
        }
    }

    protected abstract BindableProperty EditorValueProperty { get; }

    protected abstract View CreateEditor();
}

public class DataFormRadEntryEditor : DataFormEditor
{
    protected override BindableProperty EditorValueProperty => Entry.TextProperty;

    protected override View CreateEditor() => new Entry();
}

public class DataFormRadDatePickerEditor : DataFormEditor
{
    protected override BindableProperty EditorValueProperty => DatePicker.DateProperty;

    protected override View CreateEditor() => new DatePicker();
}
