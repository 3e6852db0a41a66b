/*
 * Drives WinForms forms in tests by reflecting on their private fields. Field fetches a named
 * control and Text reads that control's text. Click presses a button inside MessageBoxes, which
 * records the text of every message box the click raises and closes each one, returning the texts
 * in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one display and static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NormeLia.Tests
{
    static class FormDriver
    {
        // Runs the action while a timer reads and closes every message box it opens.
        public static List<string> MessageBoxes(Action action)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // A box is recognised by the full name of the message box form class and read
                    // through its private text field; seen stops a box that is still closing from
                    // being recorded on a later tick.
                    if (box.GetType().FullName != "System.Windows.Forms.MessageBox+MessageBoxForm" || !seen.Add(box))
                        continue;
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.BeginInvoke((Action)box.Close);
                }
            };
            timer.Start();
            // A WinForms timer only ticks while messages are pumped, for example in the modal loop
            // of a box the action opens. The finally block stops the timer even when the action
            // throws.
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        public static T Field<T>(object form, string name)
        {
            // If the name is wrong, GetField returns null and this line throws a
            // NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static string Text(object form, string control)
        {
            return Field<Control>(form, control).Text;
        }

        public static List<string> Click(object form, string button)
        {
            return MessageBoxes(() => Field<Button>(form, button).PerformClick());
        }
    }
}
