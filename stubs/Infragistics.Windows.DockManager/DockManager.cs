// Stand-in for the commercial dock manager, written from what src/ calls: only the types and
// members that MainWindow uses, doing that work plainly. No dragging, pinning, floating or saved
// layouts. Where the real assemblies are at hand, they replace this project.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DockManager", "Infragistics.Windows.DockManager")]

namespace Infragistics.Windows.DockManager
{
    /// <summary>
    /// Side of the dock manager that a split pane starts on
    /// </summary>
    public enum InitialPaneLocation
    {
        DockedLeft,
        DockedRight
    }

    /// <summary>
    /// Lays out its split panes on the sides that their InitialLocation names
    /// </summary>
    public class XamDockManager : ContentControl
    {
        /// <summary>
        /// Side that a split pane in Panes starts on
        /// </summary>
        public static readonly DependencyProperty InitialLocationProperty = DependencyProperty.RegisterAttached(
            "InitialLocation", typeof(InitialPaneLocation), typeof(XamDockManager),
            new FrameworkPropertyMetadata(InitialPaneLocation.DockedLeft, OnInitialLocationChanged));

        private readonly DockPanel dockPanel = new DockPanel { LastChildFill = false };

        /// <summary>
        /// Constructor
        /// </summary>
        public XamDockManager()
        {
            Content = dockPanel;
            Panes.CollectionChanged += OnPanesChanged;
        }

        /// <summary>
        /// Split panes docked in this dock manager
        /// </summary>
        public ObservableCollection<SplitPane> Panes { get; } = new ObservableCollection<SplitPane>();

        /// <summary>
        /// Gets the side that a split pane starts on
        /// </summary>
        public static InitialPaneLocation GetInitialLocation(DependencyObject d)
        {
            return (InitialPaneLocation)d.GetValue(InitialLocationProperty);
        }

        /// <summary>
        /// Sets the side that a split pane starts on
        /// </summary>
        public static void SetInitialLocation(DependencyObject d, InitialPaneLocation value)
        {
            d.SetValue(InitialLocationProperty, value);
        }

        private static void OnInitialLocationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DockPanel.SetDock((UIElement)d, (InitialPaneLocation)e.NewValue == InitialPaneLocation.DockedRight ? Dock.Right : Dock.Left);
        }

        private void OnPanesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (SplitPane pane in e.OldItems)
                {
                    dockPanel.Children.Remove(pane);
                }
            }
            if (e.NewItems != null)
            {
                foreach (SplitPane pane in e.NewItems)
                {
                    dockPanel.Children.Add(pane);
                }
            }
        }
    }

    /// <summary>
    /// Stacks its content panes one above the other; each has this split pane as its parent
    /// </summary>
    public class SplitPane : UniformGrid
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SplitPane()
        {
            Columns = 1;
        }

        /// <summary>
        /// Content panes in this split pane
        /// </summary>
        public UIElementCollection Panes
        {
            get { return Children; }
        }
    }

    /// <summary>
    /// Holds unpinned content panes
    /// </summary>
    public class UnpinnedTabArea : StackPanel
    {
    }

    /// <summary>
    /// Shows its Header above its Content, in the theme's look for a HeaderedContentControl
    /// </summary>
    public class ContentPane : HeaderedContentControl
    {
        /// <summary>
        /// Id that names this pane in a layout
        /// </summary>
        public string SerializationId { get; set; }

        /// <summary>
        /// Executes a content pane command; Close takes the pane out of the container that holds it
        /// </summary>
        /// <param name="command">command to execute</param>
        public void ExecuteCommand(RoutedCommand command)
        {
            Panel container = Parent as Panel;
            if (command == ContentPaneCommands.Close && container != null)
            {
                container.Children.Remove(this);
            }
        }
    }

    /// <summary>
    /// Commands that a content pane executes
    /// </summary>
    public static class ContentPaneCommands
    {
        /// <summary>
        /// Takes a pane out of the container that holds it
        /// </summary>
        public static readonly RoutedCommand Close = new RoutedCommand("Close", typeof(ContentPaneCommands));
    }
}
