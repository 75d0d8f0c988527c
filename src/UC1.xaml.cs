using System.Windows.Controls;

namespace UnPinnedTabArea
{
    /// <summary>
    /// Interaction logic for UC1.xaml
    /// </summary>
    public partial class UC1 : UserControl
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public UC1()
        {
            // Must run first so the named text box exists before anything reads it.
            InitializeComponent();
        }
    }
}
