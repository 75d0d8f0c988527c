using System.Windows.Controls;

namespace UnPinnedTabArea
{
    /// <summary>
    /// Interaction logic for UC2.xaml
    /// </summary>
    public partial class UC2 : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UC2()
        {
            // Must run first so the named text box exists before anything reads it.
            InitializeComponent();
        }
    }
}
