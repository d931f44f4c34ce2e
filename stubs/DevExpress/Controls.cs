// Stand-in for the DevExpress controls that MainWindow.xaml uses, built on plain WPF controls.
using System;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/layoutcontrol", "DevExpress.Xpf.LayoutControl")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/editors", "DevExpress.Xpf.Editors")]

namespace DevExpress.Xpf.LayoutControl
{
    /// <summary>
    /// Plain WPF controls take the place of these types; a LayoutGroup whose View is GroupBox at
    /// initialization boxes its stacked children under Header.
    /// </summary>
    public enum LayoutGroupView { Group, GroupBox }

    // Stacks its children; with View GroupBox they sit in a box under Header.
    [ContentProperty("Children")]
    public class LayoutGroup : ContentControl
    {
        private readonly StackPanel panel = new StackPanel();

        public LayoutGroup() { Content = panel; }

        public UIElementCollection Children => panel.Children;
        public Orientation Orientation { get => panel.Orientation; set => panel.Orientation = value; }
        public LayoutGroupView View { get; set; }
        public object Header { get; set; }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            if (View == LayoutGroupView.GroupBox)
                Content = new GroupBox { Header = Header, Content = panel };
        }
    }

    public class LayoutControl : LayoutGroup { }

    public class LayoutItem : HeaderedContentControl
    {
        public object Label { get => Header; set => Header = value; }
    }
}

namespace DevExpress.Xpf.Editors
{
    public class TextEdit : TextBox { }
}
