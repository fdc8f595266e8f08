/*
 * Holds the data for a UI automation engine: window descriptors, a JSON payload of actions, and a
 * context holding the current automation element and window handle. Actions can contain child
 * actions, so a payload is a tree rather than a flat list.
 */
using System.Text.Json.Serialization;
using System.Windows.Automation;

namespace Garvaria.WPF.Engine
{
    public class WindowInfo
    {
        public string Title { get; set; }
        public string Process { get; set; }
        public IntPtr Handle { get; set; }
        public WindowInfo()
        {
        }
    }

    public class AutomationAction
    {
        [JsonPropertyName("action")]
        public string Action { get; set; } = string.Empty;
        /// <summary>
        /// Value is read through FlexibleStringConverter instead of the default string handling,
        /// and stays null when "value" is absent.
        /// </summary>
        [JsonPropertyName("value")]
        [JsonConverter(typeof(FlexibleStringConverter))]
        public string? Value { get; set; }
        [JsonPropertyName("delay")]
        public int? Delay { get; set; }
        /// <summary>
        /// Child actions let one action nest others to any depth; this is null when the JSON has no
        /// "actions" key.
        /// </summary>
        [JsonPropertyName("actions")]
        public List<AutomationAction>? Actions { get; set; }
        public AutomationAction()
        {
        }

    }

    public class AutomationPayload
    {
        [JsonPropertyName("actions")]
        public List<AutomationAction> Actions { get; set; } = [];

        public AutomationPayload()
        {
        }
    }

    public class AutomationContext
    {
        public AutomationElement? CurrentElement { get; set; } = null;
        public nint? CurrentWindowHandle { get; set; } = null;
    }
}
