/*
 * Reflection and timer helpers for the UI tests: they reach private handlers and fields of the
 * forms, and collect and close the message boxes that an action opens, so that tests run without
 * anyone at the screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace System_Info_Viewer.Tests
{
    internal static class TestHelpers
    {
        /// <summary>Calls a form's private handler, as its control or timer would.</summary>
        internal static object Invoke(object target, string method, params object[] args)
        {
            // Only non-public instance methods are searched, so a public or misspelled name leaves
            // `GetMethod` returning null and the call fails with `NullReferenceException`.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        internal static T Field<T>(object target, string name)
        {
            // Same lookup rule as `Invoke`, for fields; a wrong `T` throws `InvalidCastException`
            // at the cast.
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>Runs the action while a Forms timer closes each message box it opens; returns their texts.</summary>
        internal static List<string> CloseMessageBoxes(Action action)
        {
            var texts = new List<string>();
            // A Forms timer ticks on the UI thread, and it keeps ticking while a modal message box
            // inside the action pumps messages.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Message boxes are found by their type name, and `ToList` takes a snapshot
                    // because closing a form changes `OpenForms` during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // Each message text is read from the box's private `msgbox_text` field.
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            // Texts come back in the order the boxes were closed; the list is empty if none
            // opened.
            return texts;
        }
    }
}
