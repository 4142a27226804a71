// Stand-in for the client framework's shared library (Ice.Lib): its message boxes and string table, the
// search settings enum, and markers for the namespaces that the screen's files name but use nothing from.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            MessageBox.Show(ex.ToString(), ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>The client's strings by key; a key with no text comes back as itself.</summary>
    public static class EpiString
    {
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "EventDeregError", "Could not detach the event handlers of " },
        };

        public static string GetString(string key)
        {
            string text;
            return texts.TryGetValue(key, out text) ? text : key;
        }
    }
}

namespace Ice.Lib.Searches
{
    public enum DataSetMode { SingleDataSet }
}

namespace Ice.Lib.Customization { internal static class NamespaceMarker { } }

namespace Ice.Lib.ExtendedProps { internal static class NamespaceMarker { } }

namespace Ice.UI.FormFunctions { internal static class NamespaceMarker { } }

namespace Ice.BO { internal static class NamespaceMarker { } }
