using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Windows.DockManager;

namespace UnPinnedTabArea
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Keyed by SerializationId, so each id may be added only once; a duplicate id makes
        /// Dictionary.Add throw.
        /// </summary>
        Dictionary<String, ContentPane> dictionnaryPanes = new Dictionary<String, ContentPane>();

        /// <summary>
        /// Constructor
        /// </summary>
        public MainWindow()
        {
            // Must run before AddContentPanes, which uses the named split panes created from the
            // XAML.
            InitializeComponent();
            AddContentPanes();
        }

        /// <summary>
        /// Adds content panes to the layout
        /// </summary>
        public void AddContentPanes()
        {
            UC1 uc = new UC1();
            UC2 uc2 = new UC2();

            //Add pane1
            ContentPane objectPane1 = new ContentPane();
            objectPane1.SerializationId = "Pane1";
            objectPane1.Header = "My pane 1";
            objectPane1.Content = uc;

            // The key must stay unique and match the id checked in the reset method, or that pane
            // is never put back.
            dictionnaryPanes.Add(objectPane1.SerializationId, objectPane1);
            SplitDetail1.Panes.Add(objectPane1);

            //Add pane 2
            ContentPane objectPane2 = new ContentPane();
            objectPane2.SerializationId = "Pane2";
            objectPane2.Header = "My pane 2";
            objectPane2.Content = uc2;
            
            SplitDetail2.Panes.Add(objectPane2);
            dictionnaryPanes.Add(objectPane2.SerializationId, objectPane2);
        }

        /// <summary>
        /// Resets the content panes positions
        /// </summary>
        public void ResetContentPanesPositions()
        {
            // Only panes recorded here are reset; a pane created elsewhere keeps whatever position
            // the user gave it.
            foreach (ContentPane contentPane in dictionnaryPanes.Values)
            {
                //Only try to move panes that are in a split pane or unpinned
                if (contentPane.Parent != null && (contentPane.Parent is SplitPane || contentPane.Parent is UnpinnedTabArea))
                {
                    //Remove from parent
                    if (contentPane.Parent is SplitPane)
                    {
                        ((SplitPane)contentPane.Parent).Panes.Remove(contentPane);                       
                    }
                    // Checked after the SplitPane branch, so a pane already removed above is seen
                    // with its new parent, not the old one.
                    if (contentPane.Parent is UnpinnedTabArea)
                    {
                        contentPane.ExecuteCommand(ContentPaneCommands.Close);
                    }
                    //Put the pane back in its original split pane
                    if (contentPane.SerializationId.Contains("Pane1"))
                    {
                        SplitDetail1.Panes.Add(contentPane);
                    }                    
                    // Contains, not equality, so any id that includes this text also lands here.
                    if (contentPane.SerializationId.Contains("Pane2"))
                    {
                        SplitDetail2.Panes.Add(contentPane);
                    }                   
                }
            }
        }

        /// <summary>
        /// Callback clicked event for button
        /// </summary>
        /// <param name="sender">sender control</param>
        /// <param name="e">event parameter</param>
        private void btnResetPositions_Click(object sender, RoutedEventArgs e)
        {
            ResetContentPanesPositions();
        }
    }
}
