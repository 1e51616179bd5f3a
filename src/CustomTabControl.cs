using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ActualCompiler
{
    // A TabControl without tab headers: its pages are switched through SelectedIndex.
    public class CustomTabControl : TabControl
    {
        public CustomTabControl(IContainer container)
        {
            container.Add(this);
        }

        public override Rectangle DisplayRectangle
        {
            get { return ClientRectangle; }
        }
    }
}
