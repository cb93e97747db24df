using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Pos.Tests
{
    /// <summary>The controls of a form, for the tests that look for a form's grids.</summary>
    internal static class FormControls
    {
        /// <summary>The controls on a form, at any depth (a bill's grids sit on its tabs).</summary>
        public static IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }
    }
}
