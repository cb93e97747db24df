using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Pos.Tests
{
    /// <summary>The controls of a form, for the tests that look for a form's grids, and keys pressed on them.</summary>
    internal static class FormControls
    {
        /// <summary>The controls on a form, at any depth (a bill's grids sit on its tabs).</summary>
        public static IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        private static readonly Type XplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");

        /// <summary>Puts a window message on Mono's queue, as the window system hands it on.</summary>
        public static void Post(IntPtr window, int message, int wParam, int lParam)
        {
            Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            XplatUI.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { window, Enum.ToObject(msg, message), (IntPtr)wParam, (IntPtr)lParam });
        }

        /// <summary>The window that holds Mono's keyboard focus.</summary>
        public static IntPtr Focused()
        {
            return (IntPtr)XplatUI.GetMethod("GetFocus", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        /// <summary>
        /// A key pressed on the focused window, as Mono's message loop hands it on: a drop-down that holds the keyboard gets
        /// it in the window's place, and a dialog key (Enter in a cell's editor) is taken before the window gets it.
        /// </summary>
        public static void Key(Keys k)
        {
            Control capture = (Control)typeof(Application).GetProperty("KeyboardCapture", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Control focus = capture ?? Control.FromHandle(Focused());
            Message down = Message.Create(focus.Handle, 0x100, (IntPtr)(int)k, IntPtr.Zero);
            if (focus.PreProcessControlMessage(ref down) != PreProcessControlState.MessageProcessed && capture == null) Post(focus.Handle, 0x100, (int)k, 0);
            Application.DoEvents();
        }
    }
}
